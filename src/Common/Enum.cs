/*
 * Declares fixed value sets for the model: two operator enums whose Description attributes hold
 * SQL-style operator text, and a series of domain enums that give each member a display string
 * through Description and a string code through OldValue. The TypeConverter attribute on the
 * domain enums ties them to EnumDescriptionTypeConverter, so TypeDescriptor.GetConverter on those
 * types returns that converter instead of the default enum converter; the two operator enums carry
 * no such attribute. In most enums the OldValue code is the member's numeric value as a string,
 * but in GaragemResidencia and Localizacao it is one higher, so translation between code and
 * member must be checked per enum.
 */
namespace Gestor.Model.Common
{
    using Gestor.Model.Attributes;
    using Gestor.Model.Converter;
    using System.ComponentModel;

    /// <summary>
    /// Logical connective between conditions, with And as 0 and Or as 1. Each Description pads its
    /// keyword with a space on both sides. Placing a description between two conditions therefore
    /// needs no extra spacing: "a=1" + " AND " + "b=2" gives "a=1 AND b=2". Unlike the domain enums
    /// below, it has no TypeConverter or OldValue.
    /// </summary>
    public enum Operacao
    {
        /// <summary><para>AND</para></summary>
        [Description(" AND ")]
        And,

        /// <summary><para>OR</para></summary>
        [Description(" OR ")]
        Or
    }

    /// <summary>
    /// Comparison operators, numbered implicitly 0 through 9 in declaration order, so Maior is 3
    /// and Menor is 6. Inserting a member anywhere but the end renumbers every member after it and
    /// changes the meaning of any stored integer. Like, ComecaCom and TerminaCom all have the
    /// Description "LIKE", so the text alone cannot show which of the three was chosen, and mapping
    /// that text back to a member cannot recover the difference. Code that needs the difference
    /// must branch on the member itself.
    /// </summary>
    public enum Operador
    {
        /// <summary><para>IGUAL</para></summary>
        [Description("=")]
        Igual,

        /// <summary><para>DIFERENTE DE</para></summary>
        [Description("!=")]
        Diferente,

        /// <summary><para>MAIOR OU IGUAL A</para></summary>
        [Description(">=")]
        MaiorEIgual,

        /// <summary><para>MAIOR QUE</para></summary>
        [Description(">")]
        Maior,

        /// <summary><para>CONTENDO</para></summary>
        [Description("LIKE")]
        Like,

        /// <summary><para>NÃO CONTENDO</para></summary>
        [Description("NOT LIKE")]
        NotLike,

        /// <summary><para>MENOR QUE</para></summary>
        [Description("<")]
        Menor,

        /// <summary><para>MENOR OU IGUAL</para></summary>
        [Description("<=")]
        MenorEIgual,

        /// <summary><para>COMEÇA COM</para></summary>
        [Description("LIKE")]
        ComecaCom,

        /// <summary><para>TERMINA COM</para></summary>
        [Description("LIKE")]
        TerminaCom
    }

    /// <summary>
    /// Payment arrangement with 17 members numbered implicitly from 0, each OldValue being that
    /// same number as a string: Debito is 0 with "0", Pix is 15 with "15", CartaoSeguradora is 16
    /// with "16". Because default(FormaPagamento) is Debito, a field never assigned reads as a real
    /// payment form rather than as Nenhum, which is 4. New members must be appended after
    /// CartaoSeguradora to keep the numeric value and OldValue in step.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum FormaPagamento
    {
        /// <summary><para>TODAS EM DÉBITO</para></summary>
        [OldValue("0")]
        [Description("TODAS EM DÉBITO")]
        Debito,

        /// <summary><para>TODAS EM CARTÃO</para></summary>
        [OldValue("1")]
        [Description("TODAS EM CARTÃO")]
        Cartao,

        /// <summary><para>TODAS EM BOLETO</para></summary>
        [OldValue("2")]
        [Description("TODAS EM BOLETO")]
        Boleto,

        /// <summary><para>1ª BOLETO E DEMAIS DÉBITO</para></summary>
        [OldValue("3")]
        [Description("1ª BOLETO E DEMAIS DÉBITO")]
        PrimeiraBoleto,

        /// <summary><para>Nenhum</para></summary>
        [OldValue("4")]
        [Description("NENHUM")]
        Nenhum,

        /// <summary><para>FATURA</para></summary>
        [OldValue("5")]
        [Description("FATURA")]
        Fatura,

        /// <summary><para>1ª DÉBITO E DEMAIS BOLETO</para></summary>
        [OldValue("6")]
        [Description("1ª DÉBITO E DEMAIS BOLETO")]
        PrimeiraDebito,

        /// <summary><para>CRÉDITO EM CONTA</para></summary>
        [OldValue("7")]
        [Description("CRÉDITO EM CONTA")]
        Credito,

        /// <summary><para>CARNÊ</para></summary>
        [OldValue("8")]
        [Description("CARNÊ")]
        Carne,

        /// <summary><para>1º BOLETO E DEMAIS NO CARNÊ</para></summary>
        [OldValue("9")]
        [Description("1º BOLETO E DEMAIS NO CARNÊ")]
        PrimeiraBoletoDemaisCarne,

        /// <summary><para>FICHA + CARNÊ</para></summary>
        [OldValue("10")]
        [Description("FICHA + CARNÊ")]
        FichaMaisCarne,

        /// <summary><para>DÓLAR</para></summary>
        [OldValue("11")]
        [Description("DÓLAR")]
        Dolar,

        /// <summary><para>À VISTA</para></summary>
        [OldValue("12")]
        [Description("À VISTA")]
        AVista,

        /// <summary><para>1ª BOLETO E DEMAIS C. CRÉDITO</para></summary>
        [OldValue("13")]
        [Description("1ª BOLETO E DEMAIS C. CRÉDITO")]
        PrimeiraBoletoDemaisCredito,

        /// <summary><para>1ª CARTÃO E DEMAIS BOLETO</para></summary>
        [OldValue("14")]
        [Description("1ª CARTÃO E DEMAIS BOLETO")]
        PrimeiraCartaoDemaisBoleto,

        /// <summary><para>PIX</para></summary>
        [OldValue("15")]
        [Description("PIX")]
        Pix,

        /// <summary><para>TODAS EM CARTÃO SEGURADORA</para></summary>
        [OldValue("16")]
        [Description("TODAS EM CARTÃO SEGURADORA")]
        CartaoSeguradora,
    }

    /// <summary>
    /// Numbering starts at 1, giving Recebimento 1, Vista 2 and Prazo 3, each matching its OldValue
    /// string. The value 0 is default(FormaRepasse) for a field never set, and it has no named
    /// member. Enum.IsDefined therefore returns false for it, and a switch over this enum reaches
    /// no named case for that value.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum FormaRepasse
    {
        /// <summary><para>CONFORME O RECEBIMENTO</para></summary>
        [OldValue("1")]
        [Description("CONFORME O RECEBIMENTO")]
        Recebimento = 1,

        /// <summary><para>SEMPRE À VISTA</para></summary>
        [OldValue("2")]
        [Description("SEMPRE À VISTA")]
        Vista,

        /// <summary><para>SEMPRE À PRAZO</para></summary>
        [OldValue("3")]
        [Description("SEMPRE À PRAZO")]
        Prazo
    }

    /// <summary>
    /// Members are numbered implicitly from 0 while OldValue starts at "1", so each code is the
    /// numeric value plus one: ComPortaoEletronico is 0 with "1", and NaoInformado is 4 with "5".
    /// Casting a parsed OldValue straight to this enum lands one member off; "2" cast as 2 gives
    /// NaoPossuiGaragem, not Fechada. Fechada's display text is "COM PORTÃO MANUAL", so a
    /// comparison against the description must use that text, not the member name.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum GaragemResidencia
    {
        /// <summary><para>Com Portão Eletrônico</para></summary>
        [OldValue("1")]
        [Description("COM PORTÃO ELETRONICO")]
        ComPortaoEletronico,

        /// <summary><para>Fechada</para></summary>
        [OldValue("2")]
        [Description("COM PORTÃO MANUAL")]
        Fechada,

        /// <summary><para>NÃO POSSUI GARAGEM</para></summary>
        [OldValue("3")]
        [Description("NÃO POSSUI GARAGEM")]
        NaoPossuiGaragem,

        /// <summary><para>NÃO UTILIZA PARA ESTE FIM</para></summary>
        [OldValue("4")]
        [Description("NÃO UTILIZA PARA ESTE FIM")]
        NaoUtilizaParaEsteFim,

        /// <summary><para>NÃO INFORMADO</para></summary>
        [OldValue("5")]
        [Description("NÃO INFORMADO")]
        NaoInformado
    }

    /// <summary>
    /// Six members numbered 0 to 5, each equal to its OldValue, so NaoUtiliza is both the default
    /// value and code "0". The list mixes yes and no answers with not-applicable answers such as
    /// NaoEstuda at 4 and NaoTrabalha at 5. A test for a positive answer must compare against Sim
    /// alone, not treat every value above Nao as yes.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum GaragemTrabalhoEstudo
    {
        /// <summary><para>NÃO UTILIZA PARA ESTE FIM</para></summary>
        [OldValue("0")]
        [Description("NÃO UTILIZA PARA ESTE FIM")]
        NaoUtiliza,

        /// <summary><para>NÃO</para></summary>
        [OldValue("1")]
        [Description("NÃO")]
        Nao,

        /// <summary><para>SIM</para></summary>
        [OldValue("2")]
        [Description("SIM")]
        Sim,

        /// <summary><para>NÃO INFORMADO</para></summary>
        [OldValue("3")]
        [Description("NÃO INFORMADO")]
        NaoInformado,

        /// <summary><para>NÃO ESTUDA</para></summary>
        [OldValue("4")]
        [Description("NÃO ESTUDA")]
        NaoEstuda,

        /// <summary><para>NÃO TRABALHA</para></summary>
        [OldValue("5")]
        [Description("NÃO TRABALHA")]
        NaoTrabalha
    }

    /// <summary>
    /// Tax exemption with values 0 to 3, each matching its OldValue. There is no Flags attribute,
    /// so IpiIcms is a separate member with value 3, even though Icms (1) | Ipi (2) also gives 3
    /// numerically. A test such as value == Isencao.Icms is false for IpiIcms, so code that means
    /// "any ICMS exemption" must list both members.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Isencao
    {
        /// <summary><para>SEM ISENÇÃO</para></summary>
        [OldValue("0")]
        [Description("SEM ISENÇÃO")]
        SemIsencao,

        /// <summary><para>ICMS</para></summary>
        [OldValue("1")]
        [Description("ICMS")]
        Icms,

        /// <summary><para>IPI</para></summary>
        [OldValue("2")]
        [Description("IPI")]
        Ipi,

        /// <summary><para>IPI E ICMS</para></summary>
        [OldValue("3")]
        [Description("IPI E ICMS")]
        IpiIcms
    }

    /// <summary>
    /// As in GaragemResidencia, numeric values start at 0 and OldValue at "1": Outros is 0 with
    /// "1", Shopping is 4 with "5", and Supermercado is 5 with "6". The default value is therefore
    /// Outros. Converting between the stored code and the member means adding or subtracting one,
    /// not a plain cast.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Localizacao
    {
        /// <summary><para>Outros</para></summary>
        [OldValue("1")]
        [Description("OUTROS")]
        Outros,

        /// <summary><para>Aeroporto</para></summary>
        [OldValue("2")]
        [Description("AEROPORTO")]
        Aeroporto,

        /// <summary><para>Ceasa/Mercado</para></summary>
        [OldValue("3")]
        [Description("CEASA/MERCADO")]
        Ceasa,

        /// <summary><para>Condomínio Comercial</para></summary>
        [OldValue("4")]
        [Description("CONDOMÍNIO COMERCIAL")]
        CondominioComercial,

        /// <summary><para>Shopping</para></summary>
        [OldValue("5")]
        [Description("SHOPPING")]
        Shopping,

        /// <summary><para>Supermercado</para></summary>
        [OldValue("6")]
        [Description("SUPERMERCADO")]
        Supermercado,
    }

    /// <summary>
    /// Janeiro is set to 1, so each month's numeric value is its calendar number from 1 to 12 and
    /// equals its OldValue. DateTime.Month can be cast directly; for example, (Mes)3 is Marco. The
    /// value 0, held by a field never assigned, names no month. A cast does no range check, so
    /// (Mes)13 gives an undefined value without error.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Mes
    {
        /// <summary><para>JANEIRO</para></summary>
        [OldValue("1")]
        [Description("JANEIRO")]
        Janeiro = 1,

        /// <summary><para>FEVEREIRO</para></summary>
        [OldValue("2")]
        [Description("FEVEREIRO")]
        Fevereiro,

        /// <summary><para>MARÇO</para></summary>
        [OldValue("3")]
        [Description("MARÇO")]
        Marco,

        /// <summary><para>ABRIL</para></summary>
        [OldValue("4")]
        [Description("ABRIL")]
        Abril,

        /// <summary><para>MAIO</para></summary>
        [OldValue("5")]
        [Description("MAIO")]
        Maio,

        /// <summary><para>JUNHO</para></summary>
        [OldValue("6")]
        [Description("JUNHO")]
        Junho,

        /// <summary><para>JULHO</para></summary>
        [OldValue("7")]
        [Description("JULHO")]
        Julho,

        /// <summary><para>AGOSTO</para></summary>
        [OldValue("8")]
        [Description("AGOSTO")]
        Agosto,

        /// <summary><para>SETEMBRO</para></summary>
        [OldValue("9")]
        [Description("SETEMBRO")]
        Setembro,

        /// <summary><para>OUTUBRO</para></summary>
        [OldValue("10")]
        [Description("OUTUBRO")]
        Outubro,

        /// <summary><para>NOVEMBRO</para></summary>
        [OldValue("11")]
        [Description("NOVEMBRO")]
        Novembro,

        /// <summary><para>DEZEMBRO</para></summary>
        [OldValue("12")]
        [Description("DEZEMBRO")]
        Dezembro
    }

    /// <summary>
    /// Starts at 1: Proprio is 1 and Outro is 2, matching their OldValue codes, and 0 is left
    /// unnamed as the default. This Proprio shares its name and the value 1 with
    /// NegocioCorretora.Proprio, but the two types are distinct and moving between them needs an
    /// explicit cast. Outro's display text is "OUTRA CORRETORA".
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Negocio
    {
        /// <summary><para>PRÓPRIA</para></summary>
        [OldValue("1")]
        [Description("PRÓPRIA")]
        Proprio=1,

        /// <summary><para>OUTRA</para></summary>
        [OldValue("2")]
        [Description("OUTRA CORRETORA")]
        Outro
    }

    /// <summary>
    /// Unlike Negocio, numbering starts at 0, so Novo is both the default and code "0", and Proprio
    /// is 1 with code "1". The explicit = 0 on Novo is the value the compiler would assign anyway.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum NegocioCorretora
    {
        /// <summary><para>NOVO NEGÓCIO</para></summary>
        [OldValue("0")]
        [Description("NOVO NEGÓCIO")]
        Novo = 0,

        /// <summary><para>NEGÓCIO PRÓPRIO</para></summary>
        [OldValue("1")]
        [Description("NEGÓCIO PRÓPRIO")]
        Proprio
    }

    /// <summary>
    /// Six members numbered 0 to 5 with matching OldValue codes, and NaoPossuiOcupacao is the
    /// default with code "0". Combined states are separate members, not bit combinations.
    /// AsssalariadoEstudante is 3, numerically Assalariado (1) plus Estudante (2), but with no
    /// Flags attribute it is its own entry, and a test for Estudante does not match it.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Ocupacao
    {
        /// <summary><para>NÃO POSSUI OCUPAÇÃO</para></summary>
        [OldValue("0")]
        [Description("NÃO POSSUI OCUPAÇÃO")]
        NaoPossuiOcupacao,

        /// <summary><para>ASSALARIADO(A)</para></summary>
        [OldValue("1")]
        [Description("ASSALARIADO(A)")]
        Assalariado,

        /// <summary><para>ESTUDANTE</para></summary>
        [OldValue("2")]
        [Description("ESTUDANTE")]
        Estudante,

        /// <summary><para>ASSALARIADO(A) E ESTUDANTE</para></summary>
        [OldValue("3")]
        [Description("ASSALARIADO(A) E ESTUDANTE")]
        AsssalariadoEstudante,

        /// <summary><para>APOSENTADO(A)</para></summary>
        [OldValue("4")]
        [Description("APOSENTADO(A)")]
        Aposentado,

        /// <summary><para>OUTROS</para></summary>
        [OldValue("5")]
        [Description("OUTROS")]
        Outros
    }

    /// <summary>
    /// Twenty-nine relationship members numbered 0 to 28, each OldValue equal to its number, from
    /// Pai at 0 to Sindico at 28. Gendered forms are separate members; for example, Sogra is 9 and
    /// Sogro 10, and Cunhado is 13 and Cunhada 14. The identifier Funcionário contains an accented
    /// letter, which C# allows, so references must use that exact spelling. New members belong at
    /// the end so existing numbers and codes keep their meaning.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Parentesco
    {
        /// <summary><para>PAI</para></summary>
        [OldValue("0")]
        [Description("PAI")]
        Pai,

        /// <summary>
        /// <para>FILHO</para>
        /// </summary>
        [OldValue("1")]
        [Description("FILHO")]
        Filho,

        /// <summary>
        /// <para>MÃE</para>
        /// </summary>
        [OldValue("2")]
        [Description("MÃE")]
        Mae,

        /// <summary>
        /// <para>IRMÃOS</para>
        /// </summary>
        [OldValue("3")]
        [Description("IRMÃOS")]
        Irmaos,

        /// <summary>
        /// <para>AVÓS</para>
        /// </summary>
        [OldValue("4")]
        [Description("AVÓS")]
        Avos,

        /// <summary>
        /// <para>TIOS</para>
        /// </summary>
        [OldValue("5")]
        [Description("TIOS")]
        Tios,

        /// <summary>
        /// <para>SOBRINHOS</para>
        /// </summary>
        [OldValue("6")]
        [Description("SOBRINHOS")]
        Sobrinhos,

        /// <summary>
        /// <para>BISAVÓS</para>
        /// </summary>
        [OldValue("7")]
        [Description("BISAVÓS")]
        Bisavos,

        /// <summary>
        /// <para>PRIMOS</para>
        /// </summary>
        [OldValue("8")]
        [Description("PRIMOS")]
        Primos,

        /// <summary>
        /// <para>SOGRA</para>
        /// </summary>
        [OldValue("9")]
        [Description("SOGRA")]
        Sogra,

        /// <summary>
        /// <para>SOGRO</para>
        /// </summary>
        [OldValue("10")]
        [Description("SOGRO")]
        Sogro,

        /// <summary>
        /// <para>GENRO</para>
        /// </summary>
        [OldValue("11")]
        [Description("GENRO")]
        Genro,

        /// <summary>
        /// <para>NORA</para>
        /// </summary>
        [OldValue("12")]
        [Description("NORA")]
        Nora,

        /// <summary>
        /// <para>CUNHADO</para>
        /// </summary>
        [OldValue("13")]
        [Description("CUNHADO")]
        Cunhado,

        /// <summary>
        /// <para>CUNHADA</para>
        /// </summary>
        [OldValue("14")]
        [Description("CUNHADA")]
        Cunhada,

        /// <summary>
        /// <para>CONCUNHADO</para>
        /// </summary>
        [OldValue("15")]
        [Description("CONCUNHADO")]
        Concunhado,

        /// <summary>
        /// <para>CONCUNHADA</para>
        /// </summary>
        [OldValue("16")]
        [Description("CONCUNHADA")]
        Concunhada,

        /// <summary>
        /// <para>PADRASTO</para>
        /// </summary>
        [OldValue("17")]
        [Description("PADRASTO")]
        Padrasto,

        /// <summary>
        /// <para>MADRASTA</para>
        /// </summary>
        [OldValue("18")]
        [Description("MADRASTA")]
        Madrasta,

        /// <summary>
        /// <para>ENTEADO</para>
        /// </summary>
        [OldValue("19")]
        [Description("ENTEADO")]
        Enteado,

        /// <summary>
        /// <para>ENTEADA</para>
        /// </summary>
        [OldValue("20")]
        [Description("ENTEADA")]
        Enteada,

        /// <summary>
        /// <para>CÔNJUGE</para>
        /// </summary>
        [OldValue("21")]
        [Description("CÔNJUGE")]
        Conjuge,

        /// <summary>
        /// <para>SÓCIO</para>
        /// </summary>
        [OldValue("22")]
        [Description("SÓCIO")]
        Socio,

        /// <summary>
        /// <para>FUNCIONÁRIO</para>
        /// </summary>
        [OldValue("23")]
        [Description("FUNCIONÁRIO")]
        Funcionário,

        /// <summary>
        /// <para>EX-CÔNJUGE</para>
        /// </summary>
        [OldValue("24")]
        [Description("EX-CÔNJUGE")]
        Exconjuge,

        /// <summary>
        /// <para>AMIGO(A)</para>
        /// </summary>
        [OldValue("25")]
        [Description("AMIGO(A)")]
        Amigo,

        /// <summary>
        /// <para>NETO</para>
        /// </summary>
        [OldValue("26")]
        [Description("NETO")]
        Neto,

        /// <summary>
        /// <para>PROPRIETÁRIO DA EMPRESA</para>
        /// </summary>
        [OldValue("27")]
        [Description("PROPRIETÁRIO DA EMPRESA")]
        Proprietario,
        
        /// <summary>
        /// <para>SÍNDICO</para>
        /// </summary>
        [OldValue("28")]
        [Description("SÍNDICO")]
        Sindico
    }

    /// <summary>
    /// Twenty-four members numbered 0 to 23 with matching OldValue codes, where most members cover
    /// both genders, such as MaePai at 0 or Sogro at 10 for "SOGRO(A)". Apart from Filho, which is
    /// 1 in both, the numbers do not line up with Parentesco. Conjuge is 15 here but 21 there, and
    /// Neto is 4 here but 26 there, so moving a value between the two enums needs a per-member
    /// mapping, not a cast.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum ParentescoVinculo
    {
        /// <summary>
        /// <para>MÃE/PAI</para>
        /// </summary>
        [OldValue("0")]
        [Description("MÃE/PAI")]
        MaePai,

        /// <summary>
        /// <para>FILHO(A)</para>
        /// </summary>
        [OldValue("1")]
        [Description("FILHO(A)")]
        Filho,

        /// <summary>
        /// <para>IRMÃO(A)</para>
        /// </summary>
        [OldValue("2")]
        [Description("IRMÃO(A)")]
        Irmao,

        /// <summary>
        /// <para>AVÔ(Ó)</para>
        /// </summary>
        [OldValue("3")]
        [Description("AVÔ(Ó)")]
        Avo,

        /// <summary>
        /// <para>NETO(A)</para>
        /// </summary>
        [OldValue("4")]
        [Description("NETO(A)")]
        Neto,

        /// <summary>
        /// <para>TIO(A)</para>
        /// </summary>
        [OldValue("5")]
        [Description("TIO(A)")]
        Tio,

        /// <summary>
        /// <para>SOBRINHO(A)</para>
        /// </summary>
        [OldValue("6")]
        [Description("SOBRINHO(A)")]
        Sobrinho,

        /// <summary>
        /// <para>BISAVÔ(Ó)</para>
        /// </summary>
        [OldValue("7")]
        [Description("BISAVÔ(Ó)")]
        Bisavo,

        /// <summary>
        /// <para>BISNETO(A)</para>
        /// </summary>
        [OldValue("8")]
        [Description("BISNETO(A)")]
        Bisneto,

        /// <summary>
        /// <para>PRIMO(A)</para>
        /// </summary>
        [OldValue("9")]
        [Description("PRIMO(A)")]
        Primo,

        /// <summary>
        /// <para>SOGRO(A)</para>
        /// </summary>
        [OldValue("10")]
        [Description("SOGRO(A)")]
        Sogro,

        /// <summary>
        /// <para>GENRO/NORA</para>
        /// </summary>
        [OldValue("11")]
        [Description("GENRO/NORA")]
        Genro,

        /// <summary>
        /// <para>CUNHADO(A)</para>
        /// </summary>
        [OldValue("12")]
        [Description("CUNHADO(A)")]
        Cunhado,

        /// <summary>
        /// <para>MADRASTA/PADRASTO</para>
        /// </summary>
        [OldValue("13")]
        [Description("MADRASTA/PADRASTO")]
        MadrastaPadrasto,

        /// <summary>
        /// <para>ENTEADO(A)</para>
        /// </summary>
        [OldValue("14")]
        [Description("ENTEADO(A)")]
        Enteado,

        /// <summary>
        /// <para>CÔNJUGE</para>
        /// </summary>
        [OldValue("15")]
        [Description("CÔNJUGE")]
        Conjuge,

        /// <summary>
        /// <para>EX-CÔNJUGE</para>
        /// </summary>
        [OldValue("16")]
        [Description("EX-CÔNJUGE")]
        Exconjuge,

        /// <summary>
        /// <para>SÓCIO(A)</para>
        /// </summary>
        [OldValue("17")]
        [Description("SÓCIO(A)")]
        Socio,

        /// <summary>
        /// <para>AMIGO(A)</para>
        /// </summary>
        [OldValue("18")]
        [Description("AMIGO(A)")]
        Amigo,

        /// <summary>
        /// <para>PROPRIETÁRIO(A)</para>
        /// </summary>
        [OldValue("19")]
        [Description("PROPRIETÁRIO(A)")]
        Proprietario,

        /// <summary>
        /// <para>PROPRIEDADE</para>
        /// </summary>
        [OldValue("20")]
        [Description("PROPRIEDADE")]
        Propriedade,

        /// <summary>
        /// <para>CONTRATANTE</para>
        /// </summary>
        [OldValue("21")]
        [Description("CONTRATANTE")]
        Contratante,

        /// <summary>
        /// <para>FUNCIONÁRIO(A)</para>
        /// </summary>
        [OldValue("22")]
        [Description("FUNCIONÁRIO(A)")]
        Funcionario,

        /// <summary>
        /// <para>OUTROS</para>
        /// </summary>
        [OldValue("23")]
        [Description("OUTROS")]
        Outros
    }

    /// <summary>
    /// Tracking-device choices numbered 0 to 17, each OldValue equal to its number; NaoPossui at 0
    /// means none and is also the default. Member casing is not uniform, and one member is written
    /// entirely in capitals. Enum.Parse on a name string is case-sensitive unless ignoreCase is
    /// passed, so a lookup by name must use the exact identifier.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Rastreador
    {
        /// <summary><para>NÃO POSSUI</para></summary>
        [OldValue("0")]
        [Description("NÃO POSSUI")]
        NaoPossui,

        /// <summary><para>AUTO TRAC</para></summary>
        [OldValue("1")]
        [Description("AUTO TRAC")]
        AutoTrac,

        /// <summary><para>CAR SYSTEM</para></summary>
        [OldValue("2")]
        [Description("CAR SYSTEM")]
        CarSystem,

        /// <summary><para>CELTEC</para></summary>
        [OldValue("3")]
        [Description("CELTEC")]
        Celtec,

        /// <summary><para>CIELO</para></summary>
        [OldValue("4")]
        [Description("CIELO")]
        Cielo,

        /// <summary><para>GRABER</para></summary>
        [OldValue("5")]
        [Description("GRABER")]
        Graber,

        /// <summary><para>ITURAN</para></summary>
        [OldValue("6")]
        [Description("ITURAN")]
        Ituran,

        /// <summary><para>TRACKER</para></summary>
        [OldValue("7")]
        [Description("TRACKER")]
        Tracker,

        /// <summary><para>OMNILINK</para></summary>
        [OldValue("8")]
        [Description("OMNILINK")]
        Omnilink,

        /// <summary><para>POSITRON</para></summary>
        [OldValue("9")]
        [Description("POSITRON")]
        Positron,

        /// <summary><para>SASCAR</para></summary>
        [OldValue("10")]
        [Description("SASCAR")]
        Sascar,

        /// <summary><para>DAF-V</para></summary>
        [OldValue("11")]
        [Description("DAF-V")]
        Dafv,

        /// <summary>
        /// <para>CEABS</para>
        /// </summary>
        [OldValue("12")]
        [Description("CEABS")]
        CEABS,

        /// <summary>
        /// <para>ONSTAR</para>
        /// </summary>
        [OldValue("13")]
        [Description("ONSTAR")]
        OnStar,

        /// <summary>
        /// <para>LO JACK</para>
        /// </summary>
        [OldValue("14")]
        [Description("LO JACK")]
        LoJack,

        /// <summary>
        /// <para>ORIGINAL DE FÁBRICA</para>
        /// </summary>
        [OldValue("15")]
        [Description("ORIGINAL DE FÁBRICA")]
        OriginalDeFabrica,

        /// <summary>
        /// <para>SEGSAT</para>
        /// </summary>
        [OldValue("16")]
        [Description("SEGSAT")]
        Segsat,

        /// <summary>
        /// <para>SAT COMPANY</para>
        /// </summary>
        [OldValue("17")]
        [Description("SAT COMPANY")]
        SatCompany

    }

    /// <summary>
    /// Ten members numbered 0 to 9 with matching OldValue codes, with Proprio at 0 as the default
    /// and Indeterminado at 9 as the last. Same-named members across these enums do not share
    /// numbers. Proprio is 0 here but 1 in Negocio; Conjuge is 2 here, 21 in Parentesco and 15 in
    /// ParentescoVinculo; and Filho is 5 here but 1 in both of those. Each conversion between them
    /// must therefore go member by member.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Relacao
    {
        /// <summary>
        /// <para>PRÓPRIO</para>
        /// </summary>
        [OldValue("0")]
        [Description("PRÓPRIO")]
        Proprio,

        /// <summary>
        /// <para>PROPRIETÁRIO(A)</para>
        /// </summary>
        [OldValue("1")]
        [Description("PROPRIETÁRIO(A)")]
        Proprietario,

        /// <summary>
        /// <para>CÔNJUGE</para>
        /// </summary>
        [OldValue("2")]
        [Description("CÔNJUGE")]
        Conjuge,

        /// <summary>
        /// <para>EMPREGADO(A)</para>
        /// </summary>
        [OldValue("3")]
        [Description("EMPREGADO(A)")]
        Empregado,

        /// <summary>
        /// <para>IRMÃO(Ã)</para>
        /// </summary>
        [OldValue("4")]
        [Description("IRMÃO(Ã)")]
        Irmao,

        /// <summary>
        /// <para>FILHO(A)</para>
        /// </summary>
        [OldValue("5")]
        [Description("FILHO(A)")]
        Filho,

        /// <summary>
        /// <para>MÃE</para>
        /// </summary>
        [OldValue("6")]
        [Description("MÃE")]
        Mae,
        
        /// <summary>
        /// <para>PAI</para>
        /// </summary>
        [OldValue("7")]
        [Description("PAI")]
        Pai,

        /// <summary>
        /// <para>OUTROS</para>
        /// </summary>
        [OldValue("8")]
        [Description("OUTROS")]
        Outros,

        /// <summary>
        /// <para>INDETERMINADO</para>
        /// </summary>
        [OldValue("9")]
        [Description("INDETERMINADO")]
        Indeterminado
    }
}
