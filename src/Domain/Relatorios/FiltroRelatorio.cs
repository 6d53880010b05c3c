/*
 * Report filter entry whose icon is derived from its description, so setting Descricao keeps Icone
 * in step.
 */
using System.ComponentModel;
using Gestor.Model.Attributes;
using Gestor.Model.Common;

namespace Gestor.Model.Domain.Relatorios
{
    public class FiltroRelatorio
    {
        private string _descricao;

        public long Id { get; set; }

        public string Icone { get; set; }

        /// <summary>
        /// DESCRIÇÃO DO Filtro
        /// </summary>
        [Description("DESCRIÇÃO DO FILTRO")]
        public string Descricao {
            get => _descricao;
            set {
                _descricao = value;
                // Icone becomes the first character of a non-blank value, e.g. "Seguradora" gives
                // "S"; null or whitespace leaves the previous Icone untouched, and a leading space
                // yields " ".
                if (!string.IsNullOrWhiteSpace(value))
                    Icone = value.Substring(0, 1);
            }
        }

        /// <summary>
        /// TIPO DO FILTRO
        /// </summary>
        [Tipo("ENUM")]
        [Description("TIPO DO FILTRO")]
        public TipoFiltroRelatorio Tipo { get; set; }
    }
}
