/*
 * Holds fixed numeric codes as enums, one per kind of choice, with each member's data written as
 * attributes rather than as code. Most members carry their display text in a Description; many
 * also carry an OldValue string, and TipoTela and TipoTelefone add Entity, Category or Tipo
 * strings. Every enum except ValidationStates is marked with TypeConverter naming
 * EnumDescriptionTypeConverter, so TypeDescriptor-based conversion of those values goes through
 * that class. Every number is written out, so moving a member within its enum does not change the
 * value it stands for.
 */
using System.ComponentModel;
using Gestor.Model.Attributes;
using Gestor.Model.Converter;

namespace Gestor.Model.Common
{
    /// <summary>
    /// Numbering starts at 1, so this enum's default value 0, which an unassigned field of this
    /// type holds, matches no named member.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum TpoSituacaoSinistro
    {
        [Description("EM ANDAMENTO")] Andamento = 1,
        [Description("LIQUIDADO")] Liquidado = 2,
        [Description("LIQUIDADO SEM INDENIZAÇÃO")] LiquidadoSemIndenizacao = 3,
        [Description("NEGADO")] Negado = 4,
        [Description("ATENDIDO COMO TERCEIRO")] Terceiro = 5
    }

    /// <summary>
    /// No TypeConverter and no Description, so conversion to text falls back to the member names
    /// Ok, Error and Warning; Ok is also the default value 0.
    /// </summary>
    public enum ValidationStates
    {
        Ok = 0,
        Error = 1,
        Warning = 2
    }

    /// <summary>
    /// In every enum of this file that has OldValue, the string is the decimal form of the member's
    /// own number, e.g. Funcionario = 1 carries OldValue "1" and Dependente = 2 carries "2".
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum TipoTitular
    {
        [OldValue("0")]
        [Description("SÓCIO")]
        Socio = 0,

        [OldValue("1")]
        [Description("FUNCIONÁRIO")]
        Funcionario = 1,

        [OldValue("2")]
        [Description("DEPENDENTE")]
        Dependente = 2
    }

    /// <summary>
    /// Three members numbered 0 to 2, so Consulta is what a default TipoTelaInicial holds.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum TipoTelaInicial
    {
        [OldValue("0")]
        [Description("CONSULTA GERAL")]
        Consulta = 0,

        [OldValue("1")]
        [Description("PAINEL B.I.")]
        PainelBi = 1,

        [OldValue("2")]
        [Description("FINANCEIRO")]
        Financeiro = 2
    }

    /// <summary>
    /// Starts at 1 like TpoSituacaoSinistro, so the default 0 again has no member, while OldValue
    /// still mirrors the numbers.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum Utilizacao
    {
        [OldValue("1")]
        [Description("RESIDENCIAL")]
        Residencial = 1,

        [OldValue("2")]
        [Description("COMERCIAL")]
        Comercial = 2
    }

    /// <summary>
    /// A plain list, not flags: although 1 | 2 equals 3, SimAmbos is its own member, and
    /// NaoUtilizam follows at 4.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum UsoDependetes
    {
        [OldValue("0")]
        [Description("NÃO POSSUI")]
        NaoPossui = 0,

        [OldValue("1")]
        [Description("SIM, DO SEXO MASCULINO")]
        SimMasculino = 1,

        [OldValue("2")]
        [Description("SIM, DO SEXO FEMININO")]
        SimFeminino = 2,

        [OldValue("3")]
        [Description("SIM, DE AMBOS OS SEXOS")]
        SimAmbos = 3,

        [OldValue("4")]
        [Description("NÃO UTILIZAM")]
        NaoUtilizam = 4
    }

    /// <summary>
    /// Values 0 to 3; the display text of Aplicativo, MOTORISTA DE APP, does not repeat its name.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum UsoVeiculo
    {
        [OldValue("0")]
        [Description("PARTICULAR")]
        Particular = 0,

        [OldValue("1")]
        [Description("PROFISSIONAL")]
        Profissional = 1,
        
        [OldValue("2")]
        [Description("TAXI")]
        Taxi = 2,

        [OldValue("3")]
        [Description("MOTORISTA DE APP")]
        Aplicativo = 3
    }

    /// <summary>
    /// Seven members numbered 1 to 7 with matching OldValue strings; no member is 0.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum TipoSeguro
    {
        [OldValue("1")]
        [Description("SEGURO NOVO")]
        Novo = 1,

        [OldValue("2")]
        [Description("RENOVAÇÃO")]
        Renovacao = 2,

        [OldValue("3")]
        [Description("CANCELADO")]
        Cancelado = 3,

        [OldValue("4")]
        [Description("REABILITADO")]
        Reabilitado = 4,

        [OldValue("5")]
        [Description("RENOVADO")]
        Renovado = 5,

        [OldValue("6")]
        [Description("PERDIDO")]
        Perdido = 6,

        [OldValue("7")]
        [Description("RECUSADO")]
        Recusado = 7
    }

    /// <summary>
    /// Two members, 0 and 1, so Cliente is the default value.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum TipoSinistro
    {
        [OldValue("0")]
        [Description("CLIENTE")]
        Cliente = 0,

        [OldValue("1")]
        [Description("TERCEIRO")]
        Terceiro = 1
    }

    /// <summary>
    /// Description only, no OldValue; Vendedor (6) is displayed as META, so name and text differ
    /// here.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum TipoTarefa
    {
        [Description("APÓLICE")]
        Apolice = 0,

        [Description("NOTAS")]
        Notas = 1,

        [Description("CLIENTE")]
        Cliente = 2,

        [Description("PARCELA")]
        Parcela = 3,

        [Description("SINISTRO")]
        Sinistro = 4,

        [Description("PROSPECÇÃO")]
        Prospeccao = 5,

        [Description("META")]
        Vendedor = 6,

        [Description("SEGURADORA")]
        Seguradora = 7,

        [Description("AGENDA")]
        Agenda = 8
    }

    /// <summary>
    /// Numbered 0 to 60 with no gaps. Description, Entity and Category are each optional per
    /// member: several, such as Trilha, Arquivo, Extrato and Login, carry only a Description, and
    /// the Category strings in use are Seguros, Ferramentas, Financeiro, Prospeccao and Assinatura.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum TipoTela
    {
        /// <summary>
        /// Todas is the default value 0 and has neither Entity nor Category.
        /// </summary>
        [Description("Todas")]
        Todas = 0,

        [Description("CADASTRO DE CLIENTE")]
        [Entity("ClienteView")]
        [Category("Seguros")]
        Cliente = 1,

        [Description("CADASTRO DE APÓLICE")]
        [Entity("ApoliceView")]
        [Category("Seguros")]
        Apolice = 2,

        [Description("CADASTRO DE ITEM")]
        [Entity("MenuItensView")]
        [Category("Seguros")]
        Item = 3,

        [Description("TRILHA")]
        Trilha = 4,

        /// <summary>
        /// Shares Entity ApoliceView with Apolice (2), so an Entity string alone does not pick out
        /// one member; VendedorView (15, 54), ProdutoView (10, 59) and ProspeccaoView (33, 60) are
        /// shared the same way.
        /// </summary>
        [Description("CADASTRO DE PARCELAS")]
        [Category("Seguros")]
        [Entity("ApoliceView")]
        Parcela = 5,

        [Description("CADASTRO DE ARQUIVO DIGITAL")]
        Arquivo = 6,

        [Description("SINISTRO")]
        [Entity("SinistroView")]
        [Category("Seguros")]
        Sinistro = 7,

        [Description("CONFIGURAÇÃO DE IMPORTAÇÃO")]
        ConfigExtratoImport = 8,

        [Description("CADASTRO DE ESTIPULANTE")]
        [Entity("EstipulanteView")]
        [Category("Ferramentas")]
        Estipulante = 9,

        [Description("CADASTRO DE PRODUTO")]
        [Entity("ProdutoView")]
        [Category("Ferramentas")]
        Produto = 10,

        [Description("CADASTRO DE STATUS")]
        [Entity("StatusView")]
        [Category("Ferramentas")]
        Status = 11,

        [Description("MANUTENÇÃO DE RAMOS")]
        [Entity("RamoView")]
        [Category("Ferramentas")]
        Ramo = 12,

        [Description("CADASTRO DE SEGURADORA")]
        [Entity("SeguradoraView")]
        [Category("Ferramentas")]
        Seguradora = 13,

        [Description("CADASTRO DE TIPO DE VENDEDOR")]
        [Entity("TipoVendedorView")]
        [Category("Ferramentas")]
        TipoVendedor = 14,

        [Description("CADASTRO DE VENDEDOR")]
        [Entity("VendedorView")]
        [Category("Ferramentas")]
        Vendedor = 15,

        [Description("CADASTRO DE USUARIOS")]
        [Entity("UsuarioView")]
        [Category("Ferramentas")]
        Usuario = 16,

        [Description("CADASTRO DE E-MAIL")]
        [Entity("CadastroEmailView")]
        [Category("Ferramentas")]
        Email = 17,

        [Description("CADASTRO DE EMPRESA E FILIAIS")]
        [Entity("EmpresaView")]
        [Category("Ferramentas")]
        Empresa = 18,

        [Description("CADASTRO DE SÓCIO")]
        [Entity("SocioView")]
        [Category("Ferramentas")]
        Socio = 19,

        /// <summary>
        /// Has an Entity but no Category, like ComissaoAutomatica, MalaDireta, Atendimento,
        /// PainelBi and Repasse.
        /// </summary>
        [Description("CRÍTICA DE IMPORTACAO")]
        [Entity("CriticaApoliceView")]
        CriticaApolice = 20,

        [Description("CONSULTA GERAL DE SEGUROS")]
        [Entity("ConsultaOriginalView")]
        [Category("Seguros")]
        Consulta = 21,

        [Description("PARCEIRO")]
        [Entity("CadastroParceiroView")]
        [Category("Ferramentas")]
        Parceiro = 22,

        [Description("EXTRATO")]
        Extrato = 23,

        [Description("FORNECEDOR")]
        [Entity("FornecedorView")]
        [Category("Financeiro")]
        Fornecedor = 24,

        [Description("LANCAMENTO")]
        [Entity("FinanceiroView")]
        [Category("Financeiro")]
        Lancamento = 25,

        [Description("BANCOS E CONTAS")]
        [Entity("BancosContasView")]
        [Category("Financeiro")]
        Conta = 26,

        /// <summary>
        /// Plano has a Category but no Entity, unlike Planos (28) just below, which has both.
        /// </summary>
        [Description("PLANO")]
        [Category("Financeiro")]
        Plano = 27,

        [Description("PLANOS")]
        [Entity("PlanosView")]
        [Category("Financeiro")]
        Planos = 28,

        [Description("CENTRO")]
        [Entity("CentroDeCustoView")]
        [Category("Financeiro")]
        Centro = 29,

        [Description("META VENDEDOR")]
        [Category("Ferramentas")]
        MetaVendedor = 30,

        [Description("META SEGURADORA")]
        [Category("Ferramentas")]
        MetaSeguradora = 31,

        [Description("CADASTRO DE PERFIL")]
        [Category("Seguros")]
        Perfil = 32,

        /// <summary>
        /// The only member with Category Prospeccao; ProspeccaoPermissao (60) repeats its
        /// Description and Entity under Ferramentas.
        /// </summary>
        [Description("PROSPECÇÃO")]
        [Entity("ProspeccaoView")]
        [Category("Prospeccao")]
        Prospeccao = 33,

        [Description("AGENDA")]
        [Category("Seguros")]
        Agenda = 34,

        [Description("BAIXA DE COMISSÃO AUTOMÁTICA")]
        [Entity("ComissaoView")]
        ComissaoAutomatica = 35,

        [Description("ADIANTAMENTO")]
        Adiantamento = 36,

        [Description("PAGAMENTO VENDEDOR")]
        PagamentoVendedor = 37,

        [Description("TAREFA")]
        [Entity("TarefaView")]
        [Category("Ferramentas")]
        Tarefa = 38,

        [Description("MALA DIRETA")]
        [Entity("MalaDiretaView")]
        MalaDireta = 39,

        [Description("ATENDIMENTO")]
        [Entity("AtendimentosView")]
        Atendimento = 40,

        [Description("TROCA DE CLIENTE")]
        TrocaCliente = 41,

        [Description("CADASTRO DE RECIBOS")]
        [Entity("ReciboView")]
        [Category("Ferramentas")]
        Recibo = 42,

        [Description("PERMISSÕES/RESTRIÇÕES")]
        [Category("Ferramentas")]
        PermissaoRestricao = 43,

        [Description("ASSINATURA ELETRONICA")]
        [Category("Assinatura")]
        Assinatura = 44,

        [Description("VINCULO VENDEDOR")]
        VinculoVendedor = 45,

        [Description("INFORMAÇÔES DE EXPEDIÇÃO")]
        [Category("Seguros")]
        Expedicao = 46,

        /// <summary>
        /// Carries no attribute at all, not even a Description, so it has no display text of its
        /// own in this file.
        /// </summary>
        Restricao = 47,

        [Description("CADASTRO DE QUALIFICACAO")]
        [Entity("QualificacaoView")]
        [Category("Ferramentas")]
        Qualificacao = 48,

        [Description("LOGIN")]
        Login = 49,

        [Description("CONFIGURAÇÕES DO SISTEMA")]
        Configuracoes = 50,

        [Description("PAINEL BI")]
        [Entity("PainelBiView")]
        PainelBi = 51,

        [Description("TIPO DE TAREFA")]
        [Entity("TipoTarefaView")]
        [Category("Ferramentas")]
        TipoTarefa = 52,
        
        [Description("VINCULO REPASSES")]
        [Category("Ferramentas")]
        VinculoRepasses = 53,

        [Description("CADASTRO DE REPASSE")]
        [Entity("VendedorView")]
        Repasse = 54,

        [Description("CADASTRO DE NOTA FISCAL")]
        [Entity("NotaFiscalView")]
        [Category("Ferramentas")]
        NotaFiscal = 55,

        /// <summary>
        /// Its Entity ends in Drawer, not View, so the Entity strings do not all share one suffix.
        /// </summary>
        [Description("CADASTRO DE PERCENTUAIS DE IMPOSTOS")]
        [Entity("ImpostoDrawer")]
        [Category("Ferramentas")]
        Impostos = 56,

        [Description("STATUS DE PROSPECÇÃO")]
        [Entity("StatusProspeccaoView")]
        [Category("Ferramentas")]
        StatusProspeccao = 57,

        [Description("MANUTENÇÃO DE PAGAMENTOS")]
        [Entity("ManutencaoPagamentosView")]
        [Category("Ferramentas")]
        ManutencaoPagamentos = 58,

        [Description("PROTOCOLOS E ETIQUETAS")]
        [Entity("ProdutoView")]
        [Category("Ferramentas")]
        ProtocolosEtiquetas = 59,

        /// <summary>
        /// Same Description PROSPECÇÃO and Entity ProspeccaoView as Prospeccao (33); only the
        /// number and the Category tell the two apart.
        /// </summary>
        [Description("PROSPECÇÃO")]
        [Entity("ProspeccaoView")]
        [Category("Ferramentas")]
        ProspeccaoPermissao = 60
    }

    /// <summary>
    /// One member, Acompanhamento = 0, which is also the default; it has no Description.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum TipoTrilha
    {
        Acompanhamento = 0
    }

    /// <summary>
    /// Each member from 1 up carries a Tipo string next to OldValue, grouping members: "1" for
    /// Residencial through Outros (1 to 7), "0" for Internacional, Gratuita and TarifaUnica, and
    /// "2" for Whatsapp alone.
    /// </summary>
    [TypeConverter(typeof (EnumDescriptionTypeConverter))]
    public enum TipoTelefone
    {
        /// <summary>
        /// No phone kind chosen; it has no Tipo.
        /// </summary>
        [OldValue("0")]
        [Description("NENHUM")]
        Nenhum = 0,

        [Tipo("1")]
        [OldValue("1")]
        [Description("RESIDENCIAL")]
        Residencial = 1,

        [Tipo("1")]
        [OldValue("2")]
        [Description("COMERCIAL")]
        Comercial = 2,

        [Tipo("1")]
        [OldValue("3")]
        [Description("CELULAR")]
        Celular = 3,

        [Tipo("1")]
        [OldValue("4")]
        [Description("RADIO")]
        Radio = 4,

        [Tipo("1")]
        [OldValue("5")]
        [Description("RECADO")]
        Recado = 5,

        [Tipo("1")]
        [OldValue("6")]
        [Description("FAX")]
        Fax = 6,

        [Tipo("1")]
        [OldValue("7")]
        [Description("OUTROS")]
        Outros = 7,

        /// <summary>
        /// Tipo groups do not follow numeric order: this "0" comes after the run of "1", and the
        /// "0" group resumes at 10 after Whatsapp's "2".
        /// </summary>
        [Tipo("0")]
        [OldValue("8")]
        [Description("INTERNACIONAL")]
        Internacional = 8,

        [Tipo("2")]
        [OldValue("9")]
        [Description("WHATSAPP")]
        Whatsapp = 9,

        /// <summary>
        /// Here the Description is a number prefix, 0800 or 0300, rather than a word.
        /// </summary>
        [Tipo("0")]
        [OldValue("10")]
        [Description("0800")]
        Gratuita = 10,

        [Tipo("0")]
        [OldValue("11")]
        [Description("0300")]
        TarifaUnica = 11
    }
}
