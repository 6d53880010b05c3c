/*
 * Summary block for the production report: summed total and net premium, a mean commission tagged
 * PERCENTUAL, and document counts. All are stored values, and this class computes neither the mean
 * nor Total from the other fields.
 */
using Gestor.Model.Attributes;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios.Producao
{
    public class SinteticoProducao
    {
        public string Descricao { get; set; }

        [Tipo("VALOR")]
        [Description("SOMA PRÊMIO TOTAL")]
        public decimal PremioTotal { get; set; }

        [Tipo("VALOR")]
        [Description("SOMA PRÊMIO LÍQUIDO")]
        public decimal PremioLiquido { get; set; }

        [Tipo("PERCENTUAL")]
        [Description("MÉDIA DE COMISSÃO")]
        public decimal MediaComissao { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE DE APÓLICES")]
        public int Apolices { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("QUANTIDADE DE ENDOSSOS")]
        public int Endossos { get; set; }

        [Tipo("QUANTIDADE")]
        [Description("TOTAL DE DOCUMENTOS")]
        public int Total { get; set; }
    }
}
