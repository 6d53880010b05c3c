/*
 * Pairs a Catalogo name with a Tabela name on top of DomainBase, as plain strings.
 */
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;

namespace Gestor.Model.Domain.Common
{
    public class ControleArquivoDigital : DomainBase
    {
        public string Catalogo { get; set; }
        public string Tabela { get; set; }
    }
}
