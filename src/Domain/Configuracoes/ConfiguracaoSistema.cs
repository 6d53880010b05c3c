/*
 * Holds the system configuration as a domain entity wrapping a Configuracao.
 */
namespace Gestor.Model.Domain.Configuracoes
{
    public class ConfiguracaoSistema : Generic.DomainBase
    {
        public Gestor.Model.Common.Configuracao Configuracao { get; set; }
    }
}
