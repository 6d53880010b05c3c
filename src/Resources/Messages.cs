namespace Gestor.Model.Resources
{
    /// <summary>
    /// Validation messages shown to the user, in upper case like the messages written inline in
    /// the records.
    /// </summary>
    public static class Messages
    {
        public const string Obrigatorio = "CAMPO OBRIGATÓRIO";

        public const string Invalido = "CAMPO INVÁLIDO";

        /// <summary>
        /// Takes the limit as {0}.
        /// </summary>
        public const string MaiorQueLimite = "O CAMPO NÃO PODE TER MAIS QUE {0} CARACTERES";

        public const string DataInvalida = "DATA INVÁLIDA";

        public const string NomeInvalido = "INFORME O NOME COMPLETO";

        public const string ValorParcelaInvalido = "O VALOR DAS PARCELAS ULTRAPASSA O PRÊMIO TOTAL DO DOCUMENTO";

        public const string VencimentoMaior = "O VENCIMENTO NÃO PODE SER POSTERIOR AO FINAL DA VIGÊNCIA DO DOCUMENTO";

        public const string VencimentoMenor = "O VENCIMENTO NÃO PODE SER ANTERIOR AO DA PARCELA ANTERIOR OU AO INÍCIO DA VIGÊNCIA";

        public const string VencimentoParcela = "O VENCIMENTO DA ÚLTIMA PARCELA ULTRAPASSA O FINAL DA VIGÊNCIA";

        public const string BaixaInvalida = "HÁ PARCELAS ANTERIORES SEM BAIXA";
    }
}
