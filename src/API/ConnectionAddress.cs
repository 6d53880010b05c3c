/*
 * Groups a customer's connection settings: server, catalog, user and password for a data source,
 * its integer type and pool, plus several app-related strings and storage options.
 */
using System;

namespace Gestor.Model.API
{
    public class ConnectionAddress
    {
        public long Id { get; set; }
        public long CustomerId { get; set; }
        public string Server { get; set; }
        public string User { get; set; }
        public string Catalog { get; set; }
        public string Password { get; set; }
        public int Type { get; set; }
        public string Pool { get; set; }
        public String Mobile { get; set; }
        public String Rensaro { get; set; }
        public String EpicIos { get; set; }
        public String EpicAndroid { get; set; }
        public String AppleLogin { get; set; }
        public String ApplePass { get; set; }
        /// <summary>
        /// Flag kept beside AzureStorage; the two are independent properties and nothing here ties
        /// them together.
        /// </summary>
        public Boolean UsaAzureStorage { get; set; }
        public String AzureStorage { get; set; }
        public String UrlCentralSegurado { get; set; }
    }
}
