/*
 * Carries a VinculoDocumento with one document's identifying numbers and validity dates; only
 * Vigenciafinal is nullable, so the end date may be absent.
 */
using System;
using Gestor.Model.Domain.Rensaro;

namespace Gestor.Model.Domain.Relatorios
{
    public class DadosVinculo
    {
        public VinculoDocumento Vinculo { get; set; }

        public long Id { get; set; }

        public string Documento { get; set; }

        public string Proposta { get; set; }

        public string Apolice { get; set; }

        public string Endosso { get; set; }

        public long IdSeguradora { get; set; }

        public DateTime VigenciaInicial { get; set; }

        public DateTime? Vigenciafinal { get; set; }
    }
}
