namespace Gestor.Model.Domain.Generic
{
    /// <summary>
    /// The address fields shared by the records that have one. Text getters return upper case.
    /// </summary>
    public abstract class EnderecoBase : DomainBase
    {
        private string _endereco;
        private string _complemento;
        private string _bairro;
        private string _cidade;
        private string _estado;

        public string Cep { get; set; }

        public string Endereco { get => _endereco?.ToUpper(); set => _endereco = value; }

        public string Numero { get; set; }

        public string Complemento { get => _complemento?.ToUpper(); set => _complemento = value; }

        public string Bairro { get => _bairro?.ToUpper(); set => _bairro = value; }

        public string Cidade { get => _cidade?.ToUpper(); set => _cidade = value; }

        public string Estado { get => _estado?.ToUpper(); set => _estado = value; }
    }
}
