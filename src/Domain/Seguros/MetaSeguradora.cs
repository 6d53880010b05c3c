/*
 * Records a target Valor for a Seguradora in a given Mes and Ano, and Log turns those three values
 * into label/value rows inside a single TupleList.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using System.Collections.Generic;

namespace Gestor.Model.Domain.Seguros
{
    public class MetaSeguradora : DomainBase
    {
        #region Variables

        #endregion
        #region Properties

        public Seguradora Seguradora { get; set; }

        public Mes Mes { get; set; }

        public long Ano { get; set; }

        public decimal Valor { get; set; }

        #endregion

        /// <summary>
        /// Each tuple holds an upper-case label, the value as text and an empty third item. Valor
        /// uses plain ToString(), so it appears in current-culture number format with no currency
        /// symbol.
        /// </summary>
        public List<TupleList> Log()
        {
            return new List<TupleList>
            {
                new TupleList
                {
                    Tuples = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>
                    {
                        new System.Tuple<string, string, string>("VALOR DA META", this.Valor.ToString(), ""),
                        new System.Tuple<string, string, string>("MÊS", this.Mes.ToString(), ""),
                        new System.Tuple<string, string, string>("ANO", this.Ano.ToString(), "")
                    }
                }
            };
        }

        /// <summary>
        /// Every new instance starts with Recorrente true and TipoCalculo 1; Log writes neither.
        /// </summary>
        public bool Recorrente { get; set; } = true;

        public int TipoCalculo { get; set; } = 1;
    }
}
