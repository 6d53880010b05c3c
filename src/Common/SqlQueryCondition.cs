/*
 * Pairs a SQL condition text with the list of SqlParameter objects that goes with it.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Gestor.Model.Common
{
    public class SqlQueryCondition
    {
        public string Condicao { get; set; }
        public List<SqlParameter> Parametros { get; set; }
    }
}
