/*
 * Transferencia describes moving an amount between two bank accounts on a date. Validate collects
 * every failed rule into one list: both accounts are required and must differ, the date must be in
 * range, and the amount must be positive. Unlike the entity classes, it does not derive from
 * DomainBase.
 */
using System;
using System.Collections.Generic;
using Gestor.Model;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Financeiro
{
    public class Transferencia
    {
        public BancosContas Origem { get; set; }
        public decimal Valor { get; set; }
        public DateTime Data { get; set; }
        public BancosContas Destino { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;

        public List<KeyValuePair<string, string>> Validate()
        {
            var list = Helper.ValidationHelper.AddValue();

            if (Origem == null)
                Helper.ValidationHelper.AddValue(list, "Origem", Messages.Obrigatorio);

            if (Destino == null)
                Helper.ValidationHelper.AddValue(list, "Destino", Messages.Obrigatorio);

            // The accounts are compared by Id, so two separate objects carrying the same Id are
            // still rejected as the same account.
            if (Origem != null && Destino != null && Origem.Id == Destino.Id)
                Helper.ValidationHelper.AddValue(list, "CONTAS", "A CONTA DE ORIGEM NÃO PODE SER A MESMA QUE A DESTINO.");

            // An unset Data stays at DateTime.MinValue (year 1) and fails, so a transfer date must
            // always be supplied.
            if (DateTime.Compare(Data, new DateTime(1753, 1, 1)) < 0 ||
                    DateTime.Compare(Data, new DateTime(9999, 12, 31)) > 0)
                Helper.ValidationHelper.AddValue(list, "Data", string.Format(Messages.DataInvalida));

            // Zero and negative amounts both report as missing, so a transfer of 0 is rejected.
            if (Valor <= 0)
                Helper.ValidationHelper.AddValue(list, "Valor", Messages.Obrigatorio);

            return list;
        }
    }
}
