/*
 * Holds the control record that ties a client to an insurer, a line of business, a product, a
 * previous insurer, an item and documents. The Log, Name and Description attributes mark which
 * references take part in logging and under what label. Validate requires client, insurer and line
 * references that carry an Id, plus a company id.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;

using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Ptg = Gestor.Model.Resources;

namespace Gestor.Model.Domain.Seguros
{
    public class Controle : DomainBase, IDomain
    {
        [Log(false)]
        public Cliente Cliente { get; set; }

        private long _idEmpresa;
        /// <summary>
        /// Assigning 0 stores 1. An instance whose IdEmpresa was never assigned still reads 0, and
        /// the Empresa check in Validate catches that case.
        /// </summary>
        public long IdEmpresa { get => _idEmpresa; set => _idEmpresa = value == 0 ? 1 : value; }

        [Log(true), Name(true), Description("SEGURADORA")]
        public Seguradora Seguradora { get; set; }

        [Log(true), Name(true), Description("RAMO")]
        public Ramo Ramo { get; set; }

        [Log(true), Name(true), Description("PRODUTO")]
        public Produto Produto { get; set; }

        [Log(true), Name(true), Description("SEGURADORA ANTERIOR")]
        public Seguradora SeguradoraAnterior { get; set; }

        [Log(false)]
        public IList<Documento> Documentos { get; set; }

        [Log(false)]
        public Item Item { get; set; }
        public string AssistenciaId { get; set; }

        [JsonIgnore]
        public Func<List<KeyValuePair<string, string>>> ValidationEvent => Validate;
        public List<KeyValuePair<string, string>> Validate()
        {
            var retorno = ValidationHelper.AddValue();

            // A reference counts as missing when it is null or its Id is 0, so an object with Id 0
            // fails just like null.
            if (Cliente == null || Cliente.Id == 0) ValidationHelper.AddValue(retorno, nameof(Cliente), Ptg.Messages.Obrigatorio);
            if (Seguradora == null || Seguradora.Id == 0) ValidationHelper.AddValue(retorno, nameof(Seguradora), Ptg.Messages.Obrigatorio);
            if (Ramo == null || Ramo.Id == 0) ValidationHelper.AddValue(retorno, nameof(Ramo), Ptg.Messages.Obrigatorio);
            // This message is keyed as Empresa rather than by the property name.
            if (IdEmpresa == 0) ValidationHelper.AddValue(retorno, "Empresa", Ptg.Messages.Obrigatorio);

            return retorno;
        }
    }
}
