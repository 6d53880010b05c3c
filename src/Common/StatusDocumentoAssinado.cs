/*
 * Tracks one document in a signature flow: a selection flag, the document string, its signature
 * status, an optional send time and the related user.
 */
using Gestor.Model.Domain.Seguros;
using System;

namespace Gestor.Model.Common
{
    public class StatusDocumentoAssinado
    {
        public bool Selecionado { get; set; }
        public long Id { get; set; }
        public string Documento { get; set; }
        public StatusAssinatura Status { get; set; }
        public DateTime? Envio { get; set; }
        public Usuario Usuario { get; set; }
    }
}
