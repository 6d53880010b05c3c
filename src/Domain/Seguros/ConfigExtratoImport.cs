/*
 * Holds an import configuration for an insurer with a code, an active flag and a description.
 * Unlike its neighbours, it has no Validate method and does not implement IDomain.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class ConfigExtratoImport : DomainBase
    {
        public long IdSeguradora { get; set; }

        private string _descricao;
        public string Descricao
        {
            // The description is read back uppercased.
            get => _descricao?.ToUpper();
            set => _descricao = value;
        }
        public string Codigo { get; set; }
        public bool Ativo { get; set; }
    }

}
