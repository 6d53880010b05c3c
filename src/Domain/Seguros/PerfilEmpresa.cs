using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Empresa
    /// </summary>
    public class PerfilEmpresa : DomainBase, IDomain
    {
        /// <summary>
        /// Cliente
        /// </summary>
        public Cliente Cliente { get; set; }

        /// <summary>
        /// Controle
        /// </summary>
        public Controle Controle { get; set; }

        /// <summary>
        /// Pavimentação da rua
        /// </summary>
        public Nullable<Gestor.Model.Common.TipoPavimentacao> TipoPavimento { get; set; }

        /// <summary>
        /// Ano de construção
        /// </summary>
        public Nullable<DateTime> AnoConstrucao { get; set; }

        /// <summary>
        /// Tipo de construção
        /// </summary>
        public Nullable<Gestor.Model.Common.TipoConstrucao> TipoConstrucao { get; set; }

        /// <summary>
        /// Localização
        /// </summary>
        public Nullable<Gestor.Model.Common.Localizacao> Localizacao { get; set; }

        /// <summary>
        /// Equipamentos de segurança
        /// </summary>
        public string EquipamentoSeguranca { get; set; }

        /// <summary>
        /// Equipamentos contra-incendio
        /// </summary>
        public string EquipamentoIncendio { get; set; }

        /// <summary>
        /// Segmento
        /// </summary>
        public Nullable<Gestor.Model.Common.AtividadeEmpresa> AtividadeEmpresa { get; set; }

        /// <summary>
        /// Atividade principal / Outro segmento
        /// </summary>
        public string AtividadePrincipal { get; set; }

        /// <summary>
        /// Exc. depósito ou estoque sem ocupação?
        /// </summary>
        public Nullable<bool> ExclusivoDeposito { get; set; }

        /// <summary>Divisa com terreno baldio</summary>
        public Nullable<bool> DivisaTerrenoBaldio { get; set; }

        /// <summary>Patrimônio histório sinalizado</summary>
        public Nullable<bool> PatrimonioHistorio { get; set; }

        /// <summary>
        /// Possui telhado
        /// </summary>
        public Nullable<bool> PossuiTelhado { get; set; }

        /// <summary>
        /// Caixas eletrônicos
        /// </summary>
        public Nullable<bool> CaixasEletronicos { get; set; }

        /// <summary>
        /// Isopainel
        /// </summary>
        public Nullable<bool> Isopainel { get; set; }

        /// <summary>
        /// Construção ou reforma
        /// </summary>
        public Nullable<bool> ConstrucaoReforma { get; set; }

        #region IDomain

        //events
        [JsonIgnore]
        public Func<System.Collections.Generic.List<KeyValuePair<string, string>>> ValidationEvent
        {
            // The getter hands back a delegate bound to this instance's Validate, so a caller
            // holding it sees the current field values each time it is invoked, not a snapshot.
            // JsonIgnore keeps the delegate out of serialized output.
            get { return Validate; }
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<KeyValuePair<string, string>> Validate()
        {
            // Starts an empty error list; an empty list returned means the profile passed.
            var msgError = ValidationHelper.AddValue();

            // Only the "Outro" segment requires the free-text activity; for any other segment, or
            // when the segment is null, an empty AtividadePrincipal is accepted. Whitespace alone
            // counts as filled here, since only null or empty is tested.
            if (AtividadeEmpresa == Gestor.Model.Common.AtividadeEmpresa.Outro && string.IsNullOrEmpty(AtividadePrincipal))
            {
                //Invalido
                ValidationHelper.AddValue(msgError, "Atividade Empresa", Messages.Invalido, isGeneric: true);
            }

            // Returns the list even when empty, so callers check its count, not null.
            return msgError;
        }

        #endregion
    }
}
