namespace Gestor.Model.Domain.Generic
{
    /// <summary>
    /// A field's value as text when it was saved, kept to be compared with the record later.
    /// </summary>
    public class ValorOriginal
    {
        public string Campo { get; set; }

        public string Descricao { get; set; }

        public string ValorAtual { get; set; }
    }
}
