using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.Eventing.Reader;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Helper;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;

namespace Gestor.Model.Domain.Seguros
{
    /// <summary>
    /// Permissão Arquivo Digital
    /// </summary>
    public class PermissaoArquivoDigital : DomainBase
    {
        #region Properties

        /// <summary>
        /// Usuario
        /// </summary>
        public Usuario Usuario { get; set; }

        /// <summary>
        /// Tela
        /// </summary>
        [Log(true), ForceLog(true)]
        public TipoArquivoDigital Tela { get; set; }

        /// <summary>
        /// Consultar
        /// </summary>
        [Log(true)]
        public bool Consultar { get; set; }

        /// <summary>
        /// Incluir
        /// </summary>
        [Log(true)]
        public bool Incluir { get; set; }

        /// <summary>
        /// Excluir
        /// </summary>
        [Log(true)]
        public bool Excluir { get; set; }
        #endregion


        /// <summary>
        /// Log
        /// </summary>
        /// <returns></returns>
        public List<TupleList> Log()
        {
            // Builds one log group headed by the screen description.
            return new List<TupleList>() {
                new TupleList() {
                    // The leading spaces indent CONSULTAR, INCLUIR and EXCLUIR under the "$TELA"
                    // heading; the third tuple slot is always empty.
                    Tuples = new ObservableCollection<Tuple<string,string,string>>() {
                        new Tuple<string, string, string>("$TELA", Tela.GetDescription(), ""),
                        new Tuple<string, string, string>("     CONSULTAR", Consultar ? "SIM" : "NÃO", ""),
                        new Tuple<string, string, string>("     INCLUIR", Incluir ? "SIM" : "NÃO", ""),
                        new Tuple<string, string, string>("     EXCLUIR", Excluir ? "SIM" : "NÃO", ""),
                    }
                }
            };
        }

    }
}
