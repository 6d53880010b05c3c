/*
 * Describes one pending installment: its own id, the installment id, insurer, client and policy
 * strings, installment number, amount and due date.
 */
using System;

namespace Gestor.Model.Domain.Rensaro
{
    public class ParcelaPendente
    {
        public long Id { get; set; }
        public long IdParcela { get; set; }
        public string Seguradora { get; set; }
        public string Cliente { get; set; }
        public string Apolice { get; set; }
        public int Parcela { get; set; }
        public decimal Valor { get; set; }
        public DateTime Vencimento { get; set; }
    }
}
