/*
 * Declares the lookup enumerations for the model, each pairing a numeric member value with an
 * upper-case Portuguese label in a System.ComponentModel Description attribute. Most enums also
 * carry an OldValue string per member, and Combustivel adds a Category string to group its
 * members. All enums except AcessoApolice are tagged with EnumDescriptionTypeConverter, so
 * anything that resolves conversions through TypeDescriptor reaches that converter for them. No
 * logic runs here, so the rules to keep are the member numbers and the attribute values
 * themselves.
 */
using Gestor.Model.Attributes;
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    /// <summary>
    /// Has neither a TypeConverter nor OldValue attributes, unlike the other enums here. Its
    /// members run 0 to 3, so default(AcessoApolice) is Normal.
    /// </summary>
    public enum AcessoApolice
    {
        [Description("NORMAL")]
        Normal = 0,

        [Description("PARCELA")]
        Parcela = 1,

        [Description("ENDOSSO")]
        Endosso = 2,

        [Description("RENOVAÇÃO")]
        Renovacao = 3
    }

    /// <summary>
    /// Members are numbered 0 to 5 without OldValue attributes, and default(Agrupamento) is
    /// SemDivisoes. Changing a number alters what any integer cast to this type resolves to.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Agrupamento
    {
        [Description("SEM DIVISÃO")]
        SemDivisoes = 0,

        [Description("SEGURADORA")]
        Seguradora = 1,

        [Description("RAMO")]
        Ramo = 2,

        [Description("VENDEDOR")]
        Vendedor = 3,

        [Description("ESTIPULANTE")]
        Estipulante = 4,

        [Description("SITUAÇÃO")]
        Situacao = 5,
    }

    /// <summary>
    /// Each OldValue string here equals the member's own number, for example TravaCarneiro = 3
    /// carries "3". Zero is NaoSeAplica, labelled as having none, so an unset field of this type
    /// reads as that member.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Antifurto
    {
        [OldValue("0")]
        [Description("NÃO POSSUI")]
        NaoSeAplica = 0,

        [OldValue("1")]
        [Description("ALARME")]
        Alarme = 1,

        [OldValue("2")]
        [Description("BLOQUEADOR DE IGNIÇÃO")]
        Bloqueador = 2,

        [OldValue("3")]
        [Description("TRAVA CARNEIRO")]
        TravaCarneiro = 3,

        [OldValue("4")]
        [Description("TRAVA MUL-T-LOCK")]
        TravaMulTLock = 4,

        [OldValue("5")]
        [Description("OUTROS")]
        Outros = 5
    }

    /// <summary>
    /// Unlike the other enums in this file, OldValue here is always one more than the member
    /// number. Outro = 0 carries "1", Academia = 1 carries "2", and Copiadora = 38 carries "39". A
    /// new member must keep this offset, so its OldValue is its number plus one.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum AtividadeEmpresa
    {
        /// <summary>
        /// Outro is both the zero member, so it is the default for an unset field, and the first
        /// OldValue, "1".
        /// </summary>
        [OldValue("1")]
        [Description("OUTROS")]
        Outro = 0,

        [OldValue("2")]
        [Description("ACADEMIA")]
        Academia = 1,

        [OldValue("3")]
        [Description("BAR")]
        Bar = 2,

        [OldValue("4")]
        [Description("BELEZA E ESTÉTICA")]
        BelezaEstetica = 3,

        [OldValue("5")]
        [Description("CLÍNICA VETERINÁRIA")]
        ClinicaVeterinaria = 4,

        [OldValue("6")]
        [Description("CONCESSIONÁRIA")]
        Concessionaria = 5,

        [OldValue("7")]
        [Description("CONSULTÓRIO MÉDICO")]
        ConsultorioMedico = 6,

        [OldValue("8")]
        [Description("CONSULTÓRIO ODONTOLÓGICO")]
        ConsultorioOdontologico = 7,

        [OldValue("9")]
        [Description("ESCOLA DE INFORMÁTICA")]
        EscolaInformatica = 8,

        [OldValue("10")]
        [Description("ESCOLA DE IDIOMAS")]
        EscolaIdiomas = 9,

        [OldValue("11")]
        [Description("ESCOLA TÉCNICA")]
        EscolaTecnica = 10,

        [OldValue("12")]
        [Description("ESCOLA OU COLÉGIO")]
        EscolaDemais = 11,

        [OldValue("13")]
        [Description("ESCRITÓRIO")]
        Escritorio = 12,

        [OldValue("14")]
        [Description("FARMÁCIA")]
        Farmacia = 13,

        [OldValue("15")]
        [Description("FLORICULTURA")]
        Floricultura = 14,

        [OldValue("16")]
        [Description("HOTEL")]
        Hotel = 15,

        [OldValue("17")]
        [Description("IGREJA")]
        Igreja = 16,

        [OldValue("18")]
        [Description("LAVANDERIA")]
        Lavanderia = 17,

        [OldValue("19")]
        [Description("LIVRARIA")]
        Livraria = 18,

        [OldValue("20")]
        [Description("LOJA DE CALÇADOS")]
        LojaCalcado = 19,

        [OldValue("21")]
        [Description("LOJA DE ROUPAS")]
        LojaRoupa = 20,

        [OldValue("22")]
        [Description("SUPERMERCADO")]
        Mercado = 21,

        [OldValue("23")]
        [Description("MOTEL")]
        Motel = 22,

        [OldValue("24")]
        [Description("ÓTICA")]
        Otica = 23,

        [OldValue("25")]
        [Description("PADARIA")]
        Padaria = 24,

        [OldValue("26")]
        [Description("PAPELARIA")]
        Papelaria = 25,

        [OldValue("27")]
        [Description("PERFUMARIA")]
        Perfumaria = 26,

        [OldValue("28")]
        [Description("PET SHOP")]
        PetShop = 27,

        [OldValue("29")]
        [Description("POSTO DE COMBUSTÍVEL")]
        PostoCombustivel = 28,

        [OldValue("30")]
        [Description("POUSADA")]
        Pousada = 29,

        [OldValue("31")]
        [Description("RESTAURANTE")]
        Restaurante = 30,

        [OldValue("32")]
        [Description("LOJA DE MÓVEIS")]
        LojaMoveis = 31,

        [OldValue("33")]
        [Description("LOJA DE MATERIAL DE CONSTRUÇÃO")]
        LojaMaterialConstrucao = 32,

        [OldValue("34")]
        [Description("LOJA DE ELETRODOMÉSTICOS")]
        LojaEletrodomesticos = 33,

        [OldValue("35")]
        [Description("LOJA DE COLCHÕES")]
        LojaColchoes = 34,

        [OldValue("36")]
        [Description("BUFFET")]
        Buffet = 35,

        [OldValue("37")]
        [Description("AÇOUGUE")]
        Acougue = 36,

        [OldValue("38")]
        [Description("TRANSPORTADORA")]
        Transportadora = 37,

        [OldValue("39")]
        [Description("COPIADORA")]
        Copiadora = 38
    }

    /// <summary>
    /// Numbering starts at 1, so default(BandeiraCartao) is 0, which names no member and has no
    /// Description. Each OldValue equals its member number.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum BandeiraCartao
    {
        [OldValue("1")]
        [Description("VISA")]
        Visa = 1,

        [OldValue("2")]
        [Description("MASTERCARD")]
        Master = 2,

        [OldValue("3")]
        [Description("ELO")]
        Elo = 3,

        [OldValue("4")]
        [Description("AMERICAN EXPRESS")]
        AmericanExpress = 4,

        [OldValue("5")]
        [Description("HIPERCARD")]
        Hipercard = 5,

        [OldValue("6")]
        [Description("DINERS CLUB")]
        Diners = 6,

        [OldValue("7")]
        [Description("SOROCRED")]
        Sorocred = 7
    }

    /// <summary>
    /// Also starts at 1, so a zero value names no member and has no label. The members name which
    /// date a value is keyed to: document term, document registration, instalment due date, policy
    /// issue, or proposal transmission.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum BaseRepasse
    {
        [OldValue("1")]
        [Description("VIGÊNCIA DO DOCUMENTO")]
        Vigencia = 1,

        [OldValue("2")]
        [Description("CADASTRO DO DOCUMENTO")]
        Cadastro = 2,

        [OldValue("3")]
        [Description("VENCIMENTO DA PARCELA")]
        Vencimento = 3,

        [OldValue("4")]
        [Description("EMISSÃO DA APÓLICE")]
        Emissao = 4,

        [OldValue("5")]
        [Description("TRANSMISSÃO DA PROPOSTA")]
        Transmissao = 5
    }

    /// <summary>
    /// Members run 1 to 13 with OldValue equal to the number, so default(Categoria) is 0 and names
    /// no member. Outros sits at 2 rather than last, so new members are appended after Reboque = 13
    /// instead of ahead of it.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Categoria
    {
        [OldValue("1")]
        [Description("PICKUP")]
        Pickup = 1,

        [OldValue("2")]
        [Description("OUTROS")]
        Outros = 2,

        [OldValue("3")]
        [Description("PASSEIO")]
        Passeio = 3,

        [OldValue("4")]
        [Description("CAMINHÃO")]
        Caminhao = 4,

        [OldValue("5")]
        [Description("CAMINHONETE")]
        Caminhonete = 5,

        [OldValue("6")]
        [Description("ÔNIBUS")]
        Onibus = 6,

        [OldValue("7")]
        [Description("UTILITÁRIO")]
        Utilitario = 7,

        [OldValue("8")]
        [Description("CARGA")]
        Carga = 8,

        [OldValue("9")]
        [Description("MOTOCICLETA")]
        Motocicleta = 9,

        [OldValue("10")]
        [Description("TAXI")]
        Taxi = 10,

        [OldValue("11")]
        [Description("UBER")]
        Uber = 11,

        [OldValue("12")]
        [Description("REBOCADOR")]
        Rebocador = 12,

        [OldValue("13")]
        [Description("REBOQUE/SEMI REBOQUE")]
        Reboque = 13
    }

    /// <summary>
    /// Each member has three strings: Category, OldValue (equal to the member number) and
    /// Description. Category does not follow number order, so any grouping by it must read the
    /// attribute rather than the numeric value.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Combustivel
    {
        /// <summary>
        /// Category "1" groups the three single-fuel members: Alcool, Gasolina and Diesel.
        /// </summary>
        [Category("1")]
        [OldValue("1")]
        [Description("ÁLCOOL")]
        Alcool = 1,

        [Category("1")]
        [OldValue("2")]
        [Description("GASOLINA")]
        Gasolina = 2,

        [Category("1")]
        [OldValue("3")]
        [Description("DIESEL")]
        Diesel = 3,

        /// <summary>
        /// Flex is the only member with Category "0", so a lookup for "0" yields exactly this one
        /// member.
        /// </summary>
        [Category("0")]
        [OldValue("4")]
        [Description("FLEX (GASOLINA/ÁLCOOL)")]
        Flex = 4,

        /// <summary>
        /// Category "2" covers the GNV members: Gnv, GasolinaGnv and GasolinaAlcoolGnv.
        /// </summary>
        [Category("2")]
        [OldValue("5")]
        [Description("GNV")]
        Gnv = 5,

        /// <summary>
        /// Outros alone has Category "4", but it sits between members of Category "2". Members are
        /// therefore grouped by the attribute, not by their position.
        /// </summary>
        [Category("4")]
        [OldValue("6")]
        [Description("OUTROS")]
        Outros = 6,

        [Category("2")]
        [OldValue("7")]
        [Description("GASOLINA/GNV")]
        GasolinaGnv = 7,

        [Category("2")]
        [OldValue("8")]
        [Description("GASOLINA/ÁLCOOL/GNV")]
        GasolinaAlcoolGnv = 8,

        /// <summary>
        /// Category "3" covers the electric and hybrid members, numbers 9 to 12: GasolinaEletrico,
        /// Hibrido, Eletrico and GasolinaAlcoolEletrico.
        /// </summary>
        [Category("3")]
        [OldValue("9")]
        [Description("GASOLINA/ELÉTRICO")]
        GasolinaEletrico = 9,

        [Category("3")]
        [OldValue("10")]
        [Description("HÍBRIDO")]
        Hibrido = 10,

        [Category("3")]
        [OldValue("11")]
        [Description("ELÉTRICO")]
        Eletrico = 11,

        /// <summary>
        /// This is the highest member, 12. A new fuel needs a Category, an OldValue and a
        /// Description alongside its number to match the others.
        /// </summary>
        [Category("3")]
        [OldValue("12")]
        [Description("GASOLINA/ÁLCOOL/ELÉTRICO")]
        GasolinaAlcoolEletrico = 12
    }
}
