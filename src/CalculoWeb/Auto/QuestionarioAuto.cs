/*
 * Auto questionnaire answers, each kept as a string: monthly mileage, vehicle use, garage at work,
 * study and home, residence type, dependents' use and age band, tax exemption, Pcd, period of use
 * and Associado.
 */
using System;

namespace Gestor.Model.CalculoWeb.Auto
{
    public class QuestionarioAuto
    {
        public String QuilometragemMensal { get; set; }
        public String UsoVeiculo { get; set; }
        public String GaragemTrabalho { get; set; }
        public String GaragemEstudo { get; set; }
        public String GaragemResidencia { get; set; }
        public String TipoResidencia { get; set; }
        public String UsoDependentes { get; set; }
        public String FaixaEtariaDependentes { get; set; }
        public String IsencaoFiscal { get; set; }
        public String Pcd { get; set; }
        public String PeriodoUso { get; set; }
        public String Associado { get; set; }
        public long Id { get; set; }
    }
}
