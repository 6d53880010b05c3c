namespace Gestor.Model.Domain.Configuracoes
{
    /// <summary>
    /// Wraps a single system-wide settings record.
    /// </summary>
    public class ConfiguracaoSistema : Generic.DomainBase
    {
        public Common.Configuracao Configuracao { get; set; }
    }
}
