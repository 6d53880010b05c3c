/*
 * Vehicle price-table entry: code, model, make, year range and fuel as strings, a current and an
 * older decimal value, model year, integer vehicle type and zero-km flag.
 */
using System;

namespace Gestor.Model.CalculoWeb.Auto
{
    public class Fipe
    {
        public String Codigo { get; set; }
        public String Modelo { get; set; }
        public String Marca { get; set; }
        public String AnoMaximo { get; set; }
        public String AnoMinimo { get; set; }
        public String Combustivel { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorAntigo { get; set; }
        public String AnoModelo { get; set; }
        public int TipoVeiculo { get; set; }
        public bool ZeroKm { get; set; }
        public int Id { get; set; }
    }
}
