using System.Collections.Generic;
using Gestor.Model.Common;
using Gestor.Model.Helper;
using Gestor.Model.Resources;

namespace Gestor.Model.Domain.Generic
{
    /// <summary>
    /// The phone fields shared by the records that have one, and the checks on them.
    /// </summary>
    public abstract class TelefoneBase : DomainBase
    {
        public string Prefixo { get; set; }

        public string Numero { get; set; }

        public TipoTelefone? Tipo { get; set; }

        /// <summary>
        /// With obrigatorio, a missing prefix, number or type is reported. A prefix or number that
        /// is present is always checked for its form.
        /// </summary>
        public List<KeyValuePair<string, string>> ValidateBase(bool obrigatorio = false)
        {
            var validacoes = ValidationHelper.AddValue();

            if (string.IsNullOrWhiteSpace(Prefixo))
            {
                if (obrigatorio)
                    validacoes.AddValue(nameof(Prefixo), Messages.Obrigatorio);
            }
            else if (!ValidationHelper.ValidacaoPrefixo(Prefixo))
                validacoes.AddValue(nameof(Prefixo), Messages.Invalido);

            if (string.IsNullOrWhiteSpace(Numero))
            {
                if (obrigatorio)
                    validacoes.AddValue(nameof(Numero), Messages.Obrigatorio);
            }
            else if (!ValidationHelper.ValidacaoTelefone(Numero))
                validacoes.AddValue(nameof(Numero), Messages.Invalido);

            if (obrigatorio && Tipo == null)
                validacoes.AddValue(nameof(Tipo), Messages.Obrigatorio);

            return validacoes;
        }
    }
}
