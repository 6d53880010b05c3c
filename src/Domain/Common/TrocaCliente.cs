/*
 * Records a document moving from one client to another: the old and new client ids and names, the
 * document and a description. Log turns the description into a list of labelled tuples.
 */
using Gestor.Model.Domain.Seguros;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Gestor.Model.Domain.Common
{
    public class TrocaCliente
    {

        private string _descricao;
        private long _idClienteTrocado;
        private string _nomeClienteTrocado;
        private long _idclienteNovo;
        private string _nomeClienteNovo;
        private Documento _documento;

        /// <summary>
        /// The getter uppercases the text on every read, so the stored text keeps its original
        /// case, and null stays null.
        /// </summary>
        public string Descricao
        {
            get { return _descricao?.ToUpper(); }
            set { _descricao = value; }
        }


        public long IdClienteTrocado
        {
            get { return _idClienteTrocado; }
            set { _idClienteTrocado = value; }
        }


        public string NomeClienteTrocado
        {
            get { return _nomeClienteTrocado; }
            set { _nomeClienteTrocado = value; }
        }


        public long IdClienteNovo
        {
            get { return _idclienteNovo; }
            set { _idclienteNovo = value; }
        }


        public string NomeClienteNovo
        {
            get { return _nomeClienteNovo; }
            set { _nomeClienteNovo = value; }
        }


        public Documento Documento
        {
            get { return _documento; }
            set { _documento = value; }
        }


        /// <summary>
        /// Builds a one-element list holding a single triple: "DESCRICAO", the uppercased
        /// description, and an empty string. A null, empty or whitespace-only description is
        /// written as "". No other property, such as the client ids, is logged.
        /// </summary>
        public List<TupleList> Log()
        {
            var lista = new List<TupleList>();
            lista.Add(new TupleList
            {
                Tuples = new ObservableCollection<Tuple<string, string, string>>()
                {
                    new Tuple<string, string, string>("DESCRICAO", string.IsNullOrWhiteSpace(Descricao) ? "" : Descricao, ""),
                }
            });

            return lista;
        }
    }
}
