/*
 * Holds the criteria for a report run, date and integer ranges, company and id lists per
 * dimension, and can be copied through ICloneable. FiltroTipoParcela pairs a SubTipo with a
 * selection flag that is locked while IsEnable is false.
 */
using Gestor.Model.Common;
using System;
using System.Collections.Generic;

namespace Gestor.Model.Domain.Relatorios
{
    public class Filtros : ICloneable
    {
        public DateTime Inicio { get; set; }

        public DateTime Fim { get; set; }

        public int ValorInicio { get; set; }

        public int ValorFim { get; set; }

        public long IdEmpresa { get; set; }

        public List<long> Seguradoras { get; set; }

        public List<long> Ramos { get; set; }

        public List<long> Status { get; set; }

        public List<long> Vendedores { get; set; }

        public List<long> VinculoVendedores { get; set; }

        public List<long> TipoVendedor { get; set; }

        public List<long> Estipulantes { get; set; }

        public List<long> Produtos { get; set; }

        public List<long> Negocio { get; set; }

        public List<long> Usuarios { get; set; }

        public List<long> Telas { get; set; }

        public List<long> Relatorios { get; set; }

        public string Referencia { get; set; }

        public List<FiltroTipoParcela> ParcelasEspeciais { get; set; }

        public string FiltrarDocumento { get; set; }

        /// <summary>
        /// MemberwiseClone copies only references, so the clone shares every List with the
        /// original; adding to Seguradoras on one changes both.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    public class FiltroTipoParcela
    {
        private bool _selecionado;

        public SubTipo Tipo { get; set; }

        public bool Selecionado
        {
            get => _selecionado;
            set
            {
                // Assignments are silently dropped while IsEnable is false, so select before
                // disabling; re-enabling does not restore a dropped change.
                if (IsEnable)
                    _selecionado = value;
            }
        }

        /// <summary>
        /// Defaults to true so a new instance accepts Selecionado at once.
        /// </summary>
        public bool IsEnable { get; set; } = true;
    }
}
