/*
 * Aggregates one quote request: a serial number, the requesting user, result entries, and one slot
 * for each insurance line (auto, residence, business, condominium, individual life and group
 * life). Nothing here enforces which of those slots are filled.
 */
using Gestor.Model.CalculoWeb.Auto;
using Gestor.Model.CalculoWeb.Condominio;
using Gestor.Model.CalculoWeb.Empresa;
using Gestor.Model.CalculoWeb.Residencia;
using Gestor.Model.CalculoWeb.VidaGlobal;
using Gestor.Model.CalculoWeb.VidaIndividual;
using System.Collections.Generic;

namespace Gestor.Model.CalculoWeb
{
    public class Calculo
    {
        public string SerialNumber { get; set; }
        /// <summary>
        /// Each Resultados entry carries only an error text.
        /// </summary>
        public List<Resultados> Resultados { get; set; }
        public Usuario Usuario { get; set; }
        public CalculoAuto Auto { get; set; }
        public CalculoResidencia Residencia { get; set; }
        public CalculoEmpresa Empresa { get; set; }
        public CalculoCondominio Condominio { get; set; }
        public CalculoVidaIndividual Vida { get; set; }
        public CalculoVidaGlobal VidaGlobal { get; set; }
    }
}
