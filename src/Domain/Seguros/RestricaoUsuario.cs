/*
 * Defines two per-user restriction records, one keyed by restriction type and one by a report
 * field. Each produces two log rows: the restriction label and whether it is active, shown as
 * "SIM" or "NÃO".
 */
using System.Collections.Generic;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Validation;

namespace Gestor.Model.Domain.Seguros
{
    public class RestricaoUsuario : DomainBase
    {
        [Log(true)]
        [ForceLog(true)]
        public TipoRestricao Tipo { get; set; }
        public Usuario Usuario { get; set; }
        [Log(true)]
        public bool Restricao { get; set; }
        public string Ajuda { get; set; }

        /// <summary>
        /// Row labels keep their leading "$" and space indentation as literal text, and the third
        /// slot of each tuple is left empty.
        /// </summary>
        public List<TupleList> Log()
        {
            return new List<TupleList>{ new TupleList { Tuples = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>(){
                        new System.Tuple<string,string,string>("$TIPO DE RESTRIÇÃO", Funcoes.GetDescription(Tipo), ""),
                        new System.Tuple<string, string, string>("     RESTRIÇÃO ATIVA?", Restricao ? "SIM" : "NÃO", ""),
                    } } };
        }
    }

    /// <summary>
    /// Restricts a single report field for a user, with the report given by Relatorio and the field
    /// by the Campo string.
    /// </summary>
    public class RestricaoUsuarioCamposRelatorios : DomainBase
    {
        [Log(true)]
        [ForceLog(true)]
        public string Campo { get; set; }
        public Usuario Usuario { get; set; }
        [Log(true)]
        [ForceLog(true)]
        public Relatorio Relatorio { get; set; }
        [Log(true)]
        public bool Restricao { get; set; }

        public List<TupleList> Log()
        {
            // Reuses the restriction-type label and puts the field name in the value slot.
            return new List<TupleList>{ new TupleList { Tuples = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>(){
                        new System.Tuple<string,string,string>("$TIPO DE RESTRIÇÃO", this.Campo, ""),
                        new System.Tuple<string, string, string>("     RESTRIÇÃO ATIVA?", this.Restricao ? "SIM" : "NÃO", ""),
                    } } };
        }
    }
}
