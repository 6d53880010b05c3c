/*
 * Records a target Valor for a Vendedor in a given Mes and Ano, and Log turns those three values
 * into label/value rows inside a single TupleList.
 */
using Gestor.Model.Common;
using Gestor.Model.Domain.Common;
using Gestor.Model.Domain.Generic;
using System.Collections.Generic;

namespace Gestor.Model.Domain.Seguros
{
    public class MetaVendedor : DomainBase
    {
        #region Variables

        #endregion
        #region Properties

        public Vendedor Vendedor { get; set; }

        public Mes Mes { get; set; }

        public long Ano { get; set; }

        public decimal Valor { get; set; }

        #endregion

        public List<TupleList> Log()
        {
            return new List<TupleList>
            {
                new TupleList
                {
                    // Valor uses the "c2" format, so 1500.5 appears with the current culture's
                    // currency symbol and exactly two decimals. Mes and Ano use plain ToString(),
                    // and each third tuple item is empty.
                    Tuples = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>
                    {
                        new System.Tuple<string, string, string>("VALOR DA META", this.Valor.ToString("c2"), ""),
                        new System.Tuple<string, string, string>("MÊS", this.Mes.ToString(), ""),
                        new System.Tuple<string, string, string>("ANO", this.Ano.ToString(), "")
                    }
                }
            };
        }
    }
}
