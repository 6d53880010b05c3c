/*
 * Holds a record with a Documento reference in Apolice, a text document, a destination, sent and
 * received dates, a responsible name, and creator and editor ids with timestamps. Log turns five
 * of these fields into labelled rows.
 */
using System.Collections.Generic;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    public class Expedicao : DomainBase
    {
        public Documento Apolice { get; set; }
        public string Documento { get; set; }
        public string Destino { get; set; }
        public System.DateTime? DataEnvio { get; set; }
        public System.DateTime? DataRecebimento { get; set; }
        public string Responsavel { get; set; }
        public long? UsuarioCriacao { get; set; }
        public System.DateTime? DataCriacao { get; set; }
        public long? UsuarioAlteracao { get; set; }
        public System.DateTime? DataAlteracao { get; set; }

        /// <summary>
        /// Builds one TupleList of five rows, each with a label, a value and an empty third column.
        /// Text values are passed through as stored, so a null Destino stays null. An unset date
        /// becomes an empty string through Nullable ToString, and a set date uses the current
        /// culture's format. Apolice and the creator and editor fields are not logged.
        /// </summary>
        public List<TupleList> Log()
        {
            return new List<TupleList>()
            {
                new TupleList()
                {
                    Tuples = new System.Collections.ObjectModel.ObservableCollection<System.Tuple<string, string, string>>()
                    {
                        new System.Tuple<string, string, string>("DOCUMENTO", Documento, ""),
                        new System.Tuple<string, string, string>("DESTINO", Destino, ""),
                        new System.Tuple<string, string, string>("DATA ENVIO", DataEnvio.ToString(), ""),
                        new System.Tuple<string, string, string>("DATA RECEBIMENTO", DataRecebimento.ToString(), ""),
                        new System.Tuple<string, string, string>("RESPONSÁVEL", Responsavel, "")
                    }
                }
            };
        }
    }
}
