/*
 * Describes a vehicle price-table entry with a code, make, model and per-model-year details.
 * AnoMaximo and AnoMinimo are derived from Detalhes whenever it has entries, and fall back to
 * stored values only when it is null or empty.
 */
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;
using Gestor.Model.Helper;
using System.Collections.Generic;
using System.Linq;

namespace Gestor.Model.Domain.Common
{
    public class Fipe
    {
        private string _codigo;
        private string _marca;
        private string _modelo;

        private int _anoMaximo;
        private int _anoMinimo;
        public int AnoMaximo
        {
            // Sorts AnoModelo as strings and converts the first with ValidationHelper.ToInt, so
            // "2019", "2021", "2020" give 2021. An assignment is ignored while Detalhes has
            // entries, and a value stored earlier is hidden once entries are added.
            get => Detalhes == null || Detalhes.Count == 0 ? _anoMaximo : ValidationHelper.ToInt(Detalhes.OrderByDescending(d => d.AnoModelo).First().AnoModelo);
            set
            {
                if (Detalhes == null || Detalhes.Count == 0)
                    _anoMaximo = value;
            }
        }
        public int AnoMinimo
        {
            // Mirrors AnoMaximo with an ascending sort, giving 2019 for the same details.
            get => Detalhes == null || Detalhes.Count == 0 ? _anoMinimo : ValidationHelper.ToInt(Detalhes.OrderBy(d => d.AnoModelo).First().AnoModelo);
            set
            {
                if (Detalhes == null || Detalhes.Count == 0)
                    _anoMinimo = value;
            }
        }

        public string Codigo
        {
            get => _codigo?.ToUpper().Trim();
            set { _codigo = value; }
        }
        public string Marca
        {
            get => _marca?.ToUpper();
            set { _marca = value; }
        }

        public int? IdFabricante { get; set; }

        public string Modelo
        {
            get => _modelo?.ToUpper();
            set { _modelo = value; }
        }
        public int TipoVeiculo { get; set; }

        public List<FipeDetalhe> Detalhes { get; set; }
    }

    public class FipeDetalhe
    {
        public string AnoModelo { get; set; }
        public decimal Valor { get; set; }
    }
}
