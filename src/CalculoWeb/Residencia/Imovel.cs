/*
 * A residence with its EnderecoResidencia address, occupancy, dwelling and construction types as
 * strings, and an int Id.
 */
namespace Gestor.Model.CalculoWeb.Residencia
{
    public class Imovel
    {
        public EnderecoResidencia Endereco { get; set; }
        public string TipoOcupacao { get; set; }
        public string TipoMoradia { get; set; }
        public string TipoConstrucao { get; set; }
        public int Id { get; set; }
    }
}
