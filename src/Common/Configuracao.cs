/*
 * Lists the system's on/off configuration options as enum members, each with two display texts.
 * Description holds an upper-case label that starts with the screen or module it affects, such as
 * the PDF importer, commission write-off or reports, followed by " - ". Category holds a longer
 * sentence saying what enabling the option does. Every member has an explicit number, so adding or
 * moving members does not change any existing value.
 */
using Gestor.Model.Converter;
using System.ComponentModel;

namespace Gestor.Model.Common
{
    /// <summary>
    /// Registers the converter at type level, so any code that asks TypeDescriptor.GetConverter for
    /// Configuracao gets EnumDescriptionTypeConverter instead of the default EnumConverter.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    public enum Configuracao
    {
        /// <summary>
        /// AtualizarDados is 0, so default(Configuracao) and an unset field of this type both equal
        /// it. Its text says client data is always refreshed when a new PDF is imported.
        /// </summary>
        [Description("IMPORTADOR PDF - ATUALIZAR DADOS CLIENTE AUTOMATICAMENTE"), Category("SEMPRE ATUALIZAR DADOS DO CLIENTE AO IMPORTAR UM NOVO PDF")]
        AtualizarDados = 0,

        /// <summary>
        /// Same importer rule as AtualizarDados, but it refreshes the client address instead of the
        /// client data.
        /// </summary>
        [Description("IMPORTADOR PDF - ATUALIZAR ENDEREÇO CLIENTE AUTOMATICAMENTE"), Category("SEMPRE ATUALIZAR ENDEREÇO CLIENTE AO IMPORTAR UM NOVO PDF")]
        AtualizarEndereco = 1,

        /// <summary>
        /// Enabling this keeps the imported PDF in its source folder instead of deleting it after
        /// import.
        /// </summary>
        [Description("IMPORTADOR PDF - MANTER PDF"), Category("NÃO EXCLUIR O ARQUIVO PDF DA PASTA DE ORIGEM AO IMPORTA-LO")]
        ManterPdf = 2,

        /// <summary>
        /// Makes the user fill in the document status by hand during the document review screen.
        /// </summary>
        [Description("CRÍTICA DE DOCUMENTOS - OBRIGAR STATUS DOCUMENTO"), Category("OBRIGAR USUARIO A PREENCHER O CAMPO STATUS DO DOCUMENTO MANUALMENTE DURANTE A CRÍTICA")]
        StatusDocumento = 3,

        /// <summary>
        /// Hides a document's instalments from users who reach it through the mobile app named in
        /// the description.
        /// </summary>
        [Description("CYTAFEN EPIC - RESTRINGIR ACESSO ÁS PARCELAS"), Category("RESTRINGIR A VISUALIZAÇÃO DAS PARCELAS DO DOCUMENTO NO ACESSO AO APLICATIVO MOBILE EPIC")]
        AcessoParcelasEpic = 4,

        /// <summary>
        /// Turns on the tax fields at commission write-off, and its text says the configured tax
        /// percentage is then deducted automatically.
        /// </summary>
        [Description("BAIXA DE COMISSÃO - HABILITAR IMPOSTOS RECEBIMENTO DE COMISSÃO"), Category("HABILITAR CAMPOS DE IMPOSTOS E REALIZA A DEDUÇÃO AUTOMATICAMENTE DO PERCENTUAL DE IMPOSTOS PARAMETRIZADOS")]
        ImpostoComissao = 5,

        /// <summary>
        /// Enables the insurer nickname, but NomeCompletoSeguradora (44) overrides it in reports.
        /// </summary>
        [Description("CADASTRO DE SEGURADORAS - HABILITAR APELIDO SEGURADORA"), Category("HABILITAR APELIDO SEGURADORA")]
        ApelidoSeguradora = 6,

        [Description("CADASTRO DE VENDEDORES - PERMITIR DUPLICIDADE NO DOCUMENTO DE VENDEDORES"), Category("PERMITIR DUPLICIDADE NO DOCUMENTO DE VENDEDORES")]
        DuplicidadeVendedores = 7,

        [Description("RELATÓRIO PAGAMENTO DE VENDEDORES - ORDEM RELATÓRIO"), Category("DISPONIBILIZA OPÇÃO DE ORDENAR O RELATORIO DE PAGAMENTO DE VENDEDORES.")]
        OrdernarPagamentos = 8,

        /// <summary>
        /// Lifts the lower bound on instalment dates: a due date may fall before the document's
        /// start of validity. VencimentoParcelaVigenciaFinal (11) is the upper-bound counterpart.
        /// </summary>
        [Description("CADASTRO DE PARCELAS - PERMITIR VENCIMENTO MENOR QUE VIGÊNCIA INICIAL"), Category("PERMITE QUE O VENCIMENTO DA PARCELA SEJA MENOR QUE A VIGÊNCIA INICIAL DO DOCUMENTO")]
        VencimentoParcelaVigenciaInicial = 9,

        /// <summary>
        /// Hides seller payments and commission receipts whose net value is exactly zero from
        /// reports.
        /// </summary>
        [Description("RELATÓRIOS - ESCONDER COMISSÃO ZERADA NO RELATÓRIO"), Category("NÃO MOSTRAR PAGAMENTO DE VENDEDOR OU RECEBIMENTO DE COMISSÃO COM VALOR LÍQUIDO ZERADO NO RELATÓRIO")]
        EsconderComissaoZerada = 10,

        /// <summary>
        /// Lifts the upper bound: an instalment due date may fall after the document's end of
        /// validity.
        /// </summary>
        [Description("CADASTRO DE PARCELAS - PERMITIR VENCIMENTO PARCELA MAIOR QUE VIGÊNCIA FINAL"), Category("PERMITE QUE O VENCIMENTO DA PARCELA SEJA MAIOR QUE A VIGÊNCIA FINAL DO DOCUMENTO")]
        VencimentoParcelaVigenciaFinal = 11,

        /// <summary>
        /// Lets a special instalment imported from a statement be written off against the policy's
        /// normal instalment.
        /// </summary>
        [Description("BAIXA DE COMISSÃO AUTOMÁTICA - PERMITIR BAIXA DE PARCELA ESPECIAL EM PARCELA NORMAL"), Category("PERMITE QUE A PARCELA ESPECIAL IMPORTADA NO EXTRATO SEJA BAIXADA NA PARCELA NORMAL DO SEGURO")]
        BaixaParcelaEspecialNormal = 12,

        /// <summary>
        /// The Category text embeds a \n, so the warning against enabling the option appears on its
        /// own line wherever line breaks are rendered. Members 15, 34, 50, 53 and 54 carry the same
        /// warning.
        /// </summary>
        [Description("CADASTRO DE APÓLICES - PERMITIR ENDOSSO SEM VERIFICAÇÃO DA APÓLICE"), Category("PERMITE ENDOSSAR UM DOCUMENTO SEM VALIDAR AS INFORMAÇÕES DA APÓLICE, TAIS COMO NÚMERO DA APÓLICE, DATA DE EMISSÃO E TRANSMISSÃO DA PROPOSTA.\nNÃO RECOMENDAMOS HABILITAR ESSA OPÇÃO")]
        EndossoSemVerificacao = 13,

        [Description("RELATÓRIOS - EXIBIR MAIOR FONTE NOS RELATÓRIO"), Category("IMPRESSÃO DOS RELATÓRIOS TERÃO FONTES MAIORES QUE O PADRÃO")]
        FontesGrandesRelatorio = 14,

        /// <summary>
        /// Allows the amount passed on to sellers to exceed the commission received, and it carries
        /// the \n warning against enabling.
        /// </summary>
        [Description("BAIXA DE COMISSÃO - PERMITIR REPASSE MAIOR QUE A COMISSÃO RECEBIDA"), Category("PERMITE REPASSAR MAIS QUE A COMISSÃO RECEBIDA NO SEGURO.\nNÃO RECOMENDAMOS HABILITAR ESSA OPÇÃO")]
        RepasseSuperiorComissao = 15,

        /// <summary>
        /// Value 16 is followed directly by 18, and no member has 17. A cast such as
        /// (Configuracao)17 therefore gives a value that Enum.IsDefined reports as undefined, with
        /// no Description attached.
        /// </summary>
        [Description("CADASTRO DE FATURAS - PERMITIR PERCENTUAL DE COMISSÃO MAIOR QUE 100%"), Category("PERMITE QUE CADASTRE FATURAS COM COMISSÃO MAIOR QUE 100% DO PRÊMIO PARA FATURAS")]
        ComissaoSuperiorTotal = 16,

        /// <summary>
        /// Accepts car items whose chassis fails validation. Repeated chassis numbers are a
        /// separate option, ChassiDuplicado (26).
        /// </summary>
        [Description("CADASTRO DE ITENS - PERMITIR CHASSIS INVÁLIDOS"), Category("PERMITE CADASTRAR ITENS DE AUTOMÓVEL COM CHASSI INVÁLIDO")]
        ChassiInvalido = 18,

        /// <summary>
        /// Blocks refusing a policy only once it has both a policy number and an issue date.
        /// </summary>
        [Description("CADASTRO DE APÓLICES - BLOQUEAR RECUSA DE APÓLICE"), Category("BLOQUEIA A RECUSA DE APÓLICE QUANDO TIVER NÚMERO DE APÓLICE E DATA DE EMISSÃO")]
        Recusa = 19,

        [Description("REPASSES - PERMITIR CADASTRO DE REPASSE POR RAMO"), Category("PERMITIR O CADASTRO DE REPASSE POR RAMO ESPECÍFICO")]
        RepasseRamo = 20,

        /// <summary>
        /// When the payment-form field is blank at save, sets it to the 'NENHUM' option.
        /// </summary>
        [Description("CADASTRO DE APÓLICES - FORMA DE PAGAMENTO AO SALVAR"), Category("ALTERAR FORMA DE PAGAMENTO 'NENHUM' AO SALVAR DOCUMENTO, QUANDO O CAMPO ESTIVER EM BRANCO")]
        FormaPagamento = 21,

        /// <summary>
        /// LoagAcaoAntigo is used as written; it enables a usage-log report for the old system.
        /// </summary>
        [Description("LOG - HABILITAR LOG DE UTILIZAÇÃO SISTEMA ANTIGO"), Category("HABILITA RELATORIO DE LOG DE UTILIZAÇÃO SISTEMA ANTIGO")]
        LoagAcaoAntigo = 22,

        /// <summary>
        /// Creates payment reversals for sellers automatically when a document is refused. Recusa
        /// (19) can block refusal altogether.
        /// </summary>
        [Description("CADASTRO DE APÓLICES - HABILITAR CRIAÇÃO DE ESTORNO AO RECUSAR DOCUMENTO"), Category("HABILITA A OPÇÃO DA CRIAÇÃO AUTOMÁTICA DE ESTORNO DE PAGAMENTO AOS VENDEDORES DURANTE A RECUSA DE DOCUMENTOS")]
        EstornoRecusa = 23,

        /// <summary>
        /// A fixed-value transfer added to a negative instalment is stored as a negative amount.
        /// For example, a fixed 50.00 on a negative instalment is recorded as -50.00.
        /// </summary>
        [Description("REPASSES - PERMITIR ESTORNO DE VALOR FIXO"), Category("AO ADICIONAR UM REPASSE DE VALOR FIXO NUMA PARCELA NEGATIVA, O SISTEMA GERARÁ O ESTORNO, COLOCANDO O VALOR DE REPASSE COM O VALOR NEGATIVO")]
        EstornoValorFixo = 24,

        /// <summary>
        /// Scales the fixed transfer value in proportion to the commission percentage actually
        /// received, rather than using the fixed amount as is.
        /// </summary>
        [Description("REPASSES - HABILITAR REPASSE FIXO PROPORCIONAL AO PERCENTUAL DE COMISSÃO"), Category("HABILITA O CÁCULO PROPORCIONAL DO VALOR FIXO DE REPASSE EM RELAÇÃO AO PERCENTUAL DE COMISSÃO RECEBIDA")]
        ValorFixoProporcional = 25,

        [Description("CADASTRO DE ITENS - PERMITIR DUPLICIDADE DE CHASSI"), Category("PERMITE O CADASTRO DE CHASSI EM DUPLICIDADE")]
        ChassiDuplicado = 26,

        [Description("CADASTRO DE ITENS - PERMITIR FABRICANTE EM BRANCO"), Category("PERMITE O CADASTRO FABRICANTE EM BRANCO")]
        FabricanteBranco = 27,

        /// <summary>
        /// Bypasses the rule that forbids undoing an invoice write-off while invoices above it are
        /// still written off.
        /// </summary>
        [Description("BAIXA DE COMISSÃO AUTOMÁTICA - PERMITIR DESFAZER BAIXA DE FATURA TELA DE COMISSÃO AUTOMÁTICA"), Category("IGNORA A REGRA ONDE NÃO PERMITE DESFAZER BAIXA DE FATURAS QUANDO HÁ FATURAS ACIMA BAIXADAS.")]
        DesfazerFatura = 28,

        /// <summary>
        /// Drops the requirement that a client must have an e-mail address.
        /// </summary>
        [Description("CADASTRO DE CLIENTES - PERMITIR INCLUIR CLIENTE SEM E-MAIL"), Category("IGNORA A REGRA ONDE OBRIGA A INCLUSÃO DE E-MAIL PARA O CLIENTE.")]
        ClienteSemEmail = 29,

        /// <summary>
        /// Uses the user's own contact data on the business card instead of the phones and e-mails
        /// of the company or branch. SemEnderecoCorretoraVisita (52) controls the address on the
        /// same card.
        /// </summary>
        [Description("CARTÃO VISITA - UTILIZAR DADOS DE CONTATO DO USUÁRIO NA GERAÇÃO DO CARTÃO"), Category("UTILIZA OS DADOS DE CONTATO DO USUÁRIO NA GERAÇÃO DO CARTÃO DE VISITA, COMO PADRÃO É UTILIZADO OS TELEFONES E E-MAILS CADASTRADOS NA TELA DE EMPRESAS/FILIAIS")]
        DadosUsuarioVisita = 30,

        /// <summary>
        /// Sums the premiums of a policy's endorsements in the renewals report. Its text warns that
        /// this adds a processing step and makes the report take longer.
        /// </summary>
        [Description("RELATÓRIO DE RENOVAÇÕES - SOMAR PRÊMIOS"), Category("SOMA OS PRÊMIOS DOS ENDOSSOS DA APÓLICE PARA APRESENTAR NA LISTAGEM DO RELATÓRIO E EM SEUS SINTÉTICOS. O PROCESSO ACARRETA UM PROCESSO A MAIS NA GERAÇÃO DO RELATÓRIO E POR CONSEQUÊNCIA O TEMPO PARA EXIBIÇÃO IRÁ AUMENTAR.")]
        SomarPremioRelatorioRenovacoes = 31,

        [Description("BAIXA DE COMISSÃO - CONSIDERAR ACERTO DE COMISSÃO COMO COMISSÃO DA APÓLICE"), Category("CONSIDERA A PARCELA ESPECIAL DO TIPO ACERTO DE COMISSÃO NA SOMA DE COMISSÃO RECEBIDA DA APÓLICE PARA DEMONSTRAÇÃO DE COMISSÃO PENDENTE NAS TELAS DE CONSULTA E CADASTRO DE APÓLICES.")]
        ConsiderarAcertoComissao = 32,

        /// <summary>
        /// Shows the control date only when the user is an administrator.
        /// </summary>
        [Description("CADASTRO DE APÓLICES - DATA DE CONTROLE APENAS ADM"), Category("PERMITE A VISUALIZAÇÃO DA DATA DE CONTROLE APENAS QUANDO O USUÁRIO FOR ADMINISTRADOR.")]
        DataControleAdm = 33,

        /// <summary>
        /// Switches the payment basis of every seller transfer to the policy or endorsement control
        /// date, and it carries the \n warning against enabling.
        /// </summary>
        [Description("RELATÓRIO PAGAMENTO DE VENDEDORES - BASE DE PAGAMENTO DATA DE CONTROLE"), Category("ALTERA A BASE DE PAGAMENTO DE VENDEDORES DE TODOS OS REPASSES PARA A DATA DE CONTROLE DA APÓLICE/ENDOSSO.\nNÃO RECOMENDAMOS HABILITAR ESSA OPÇÃO.")]
        RepasseDataControle = 34,

        /// <summary>
        /// For rental-guarantee imports, registers the tenant as the insured party instead of the
        /// real-estate agency.
        /// </summary>
        [Description("IMPORTADOR PDF - IMPORTAR LOCATÁRIO COMO SEGURADO"), Category("AO IMPORTAR FIANÇA LOCATÍCIA O SISTEMA INCLUI O LOCATÁRIO COMO SEGURADO, NORMALMENTE O SEGURADO É A IMOBILIÁRIA.")]
        LocatarioCliente = 35,

        [Description("CADASTRO DE TAREFAS - TAREFAS ENTRE FILIAIS"), Category("PERMITE CADASTRAR TAREFAS PARA USUARIOS DE OUTRAS FILIAIS.")]
        TarefasFiliais = 36,

        [Description("RELATÓRIO DE PRODUÇÃO - SELECIONAR % REPASSE VENDEDOR PRINCIPAL"), Category("SELECIONA O % DE REPASSE DO VENDEDOR PRINCIPAL DA APOLICE E EXIBE NO RELATÓRIO DE PRODUÇÃO.")]
        RepasseProducao = 37,

        /// <summary>
        /// By default, the document review screen does not apply the users' seller links; enabling
        /// this applies them.
        /// </summary>
        [Description("CRÍTICA DE DOCUMENTOS - APLICAR VINCULO DE VENDEDORES"), Category("NA TELA DE CRÍTICA DE DOCUMENTOS, POR PADRÃO, NÃO É APLICADO OS VINCULOS DE VENDEDORES DOS USUÁRIOS, ADICIONANDO ESSA CONFIGURAÇÃO ESSE VINCULO SERÁ APLICADO.")]
        VinculoVendedorCritica = 38,

        [Description("CADASTRO DE APÓLICES - PERMITIR EDIÇÃO DO CAMPO OBSERVAÇÃO"), Category("PERMITE QUE O CAMPO DE OBSERVAÇÕES POSSA SER EDITADO SOMENTE NA TELA DE CADASTRO DE APÓLICES.")]
        EditarObservacoes = 39,

        /// <summary>
        /// By default, the full spreadsheet shows the first deductible found; enabling this sums
        /// all deductibles of the document.
        /// </summary>
        [Description("PLANILHA COMPLETA - SOMAR FRANQUIAS NA PLANILHA"), Category("NA PLANILHA COMPLETA, POR PADRÃO, É COLOCADO A PRIMEIRA FRANQUIA ENCONTRADA, ADICIONANDO ESSA CONFIGURAÇÃO O SISTEMA SOMA TODAS AS FRANQUIAS DO DOCUMENTO")]
        SomarFranquiaPlanilhaCompleta = 40,

        [Description("EXCEL - SALVAR EXCEL"), Category("ABRE UMA OPÇÃO PARA ESCOLHER UMA PASTA PARA SALVAR O EXCEL")]
        SalvarExcel = 41,

        /// <summary>
        /// In the statement, writes the endorsement number into the addendum field when a policy
        /// has an endorsement registered.
        /// </summary>
        [Description("EXTRATO - NUMERO DO ENDOSSO EM APÓLICES"), Category("NO EXTRATO CASO UMA APOLICE POSSUA UM ENDOSSO CADASTRADO IRA REGISTRAR O NUMERO DO ENDOSSO NO CAMPO ADITAMENTO")]
        NumEndossoExtrato = 42,

        /// <summary>
        /// This is the only Description without the area-then-" - " prefix, so splitting it on " -
        /// " yields a single part. It lets users with seller links see policies that have no
        /// seller.
        /// </summary>
        [Description("VINCULO DE VENDEDORES"), Category("PERMITE QUE USUÁRIOS COM VINCULO DE VENDEDORES POSSAM VER APÓLICES SEM VENDEDOR CADASTRADO NAS TELAS DE CRITICA DE APÓLICE, CONSULTA DE DOCUMENTOS, CADASTRO DE APÓLICES E PESQUISA AVANÇADA.")]
        VinculoVendedorEmBranco = 43,

        /// <summary>
        /// Overrides ApelidoSeguradora (6), so full insurer names are shown in every report.
        /// </summary>
        [Description("RELATÓRIOS - NOME COMPLETO SEGURADORA"), Category("MOSTRA O NOME COMPLETO DA SEGURADORA EM TODOS OS RELATÓRIOS. ATENÇÃO: ESSA CONFIGURAÇÃO SOBREPÕE A CONFIGURAÇÃO DE APELIDO DA SEGURADORA.")]
        NomeCompletoSeguradora = 44,

        [Description("CADASTRO DE TAREFAS - PERMITIR DATA DE AGENDAMENTO RETROATIVA"), Category("PERMITE AGENDAR UMA TAREFA COM DATA RETROATIVA.")]
        AgendamentoTarefaRetroativo = 45,

        [Description("CADASTRO DE FATURAS - CALCULAR IOF"), Category("CALCULA IOF PARA O CADASTRO DE FATURAS.")]
        IofFaturas = 46,

        /// <summary>
        /// Its texts describe removing the option to rename a file when attaching it, so enabling
        /// this means attached files keep their names.
        /// </summary>
        [Description("ANEXO DIGITAL - NÃO ALTERAR O NOME DO ARQUIVO"), Category("DESABILITA A OPÇÃO DE ALTERAR O NOME DO ARQUIVO AO ANEXAR.")]
        AlterarNomeArquivo = 47,

        /// <summary>
        /// Allows branch-level statement import, but it affects the import only, not the commission
        /// screen.
        /// </summary>
        [Description("IMPORTADOR PDF - PERMITIR IMPORTAÇÃO DE EXTRATOS"), Category("PERMITE A IMPORTAÇÃO DE EXTRATOS PELA FILIAL. ATENÇÃO: ESSA CONFIGURAÇÃO FUNCIONA SOMENTE PARA IMPORTAÇÃO E NÃO PARA A TELA DE COMISSÃO.")]
        FilialImportarExtrato = 48,

        [Description("CADASTRO DE SINISTROS - PERMITIR EDIÇÃO DO CAMPO HISTÓRICO"), Category("PERMITE QUE O CAMPO DE HISTÓRICO POSSA SER EDITADO.")]
        EditarHistorico = 49,

        /// <summary>
        /// Drops every negative value, both reversals and advances, from the seller payment report,
        /// and it carries the \n warning.
        /// </summary>
        [Description("RELATÓRIO PAGAMENTO DE VENDEDORES - OPÇÃO DE DESCONSIDERAR VALORES NEGATIVOS"), Category("VALORES NEGATIVOS (TANTO ESTORNOS QUANTO ADIANTAMENTOS) SERÃO DESCONSIDERADOS AO EMITIR O RELATORIO DE PAGAMENTO DE VENDEDORES.\nNÃO RECOMENDAMOS HABILITAR ESSA OPÇÃO.")]
        DesconsiderarNegativos = 50,

        [Description("COMISSÃO AUTOMÁTICA - DESATIVA A BUSCA POR APROXIMAÇÃO"), Category("DESABILITA A BUSCA DE APÓLICES POR APROXIMAÇÃO.")]
        DesabilitaBuscaAproximada = 51,

        [Description("CARTÃO VISITA - NÃO UTILIZA O ENDEREÇO DA CORRETORA NA GERAÇÃO DO CARTÃO"), Category("NÃO UTILIZA O ENDEREÇO DA CORRETORA NA GERAÇÃO DO CARTÃO DE VISITA, COMO PADRÃO É UTILIZADO O ENDEREÇO CADASTRADO NA TELA DE EMPRESAS/FILIAIS")]
        SemEnderecoCorretoraVisita = 52,

        [Description("IMPORTADOR PDF - DESABILITAR CRÍTICA PDF NA IMPORTAÇÃO"), Category("DESABILITA AS VERIFICAÇÕES DE CRÍTICA PDF DENTRO DA IMPORTAÇÃO. \nNÃO RECOMENDAMOS HABILITAR ESSA OPÇÃO.")]
        DesabilitaCriticaImport = 53,

        /// <summary>
        /// Asks for confirmation before values below the tolerance are written off by exhaustion,
        /// which zeroes them. It carries the \n warning.
        /// </summary>
        [Description("BAIXA COMISSÃO/REPASSE - SOLICITA CONFIRMAÇÃO BAIXA POR ESGOTAMENTO"), Category("VALORES MENORES QUE A TOLERÂNCIA SERÃO SOLICITADOS CONFIRMAÇÃO PARA QUE NÃO SEJAM BAIXADOS POR ESGOTAMENTO, PORTANTO ZERADOS. \nNÃO RECOMENDAMOS HABILITAR ESSA OPÇÃO.")]
        SolicitaConfirmacaoBaixaEsgotamento = 54,

        [Description("LOG - HABILITAR VISUALIZAÇÃO DA AUDITORIA (DETALHES)"), Category("HABILITA VISUALIZAÇÃO DA AUDITORIA DO SISTEMA (DETALHES DO LOG)")]
        LogDetalhesVisivel = 55,

        /// <summary>
        /// CoCorretagem has the highest value, 56; 17 is the only number below it that no member
        /// uses.
        /// </summary>
        [Description("REPASSE - HABILITAR USO DE CO-CORRETAGEM."), Category("HABILITA O CADASTRO DE VENDEDOR E REPASSE COM CO-CORRETAGEM, TAMBÉM HABILITA O USO DE CO-CORRETAGEM NO DOCUMENTO.")]
        CoCorretagem = 56,
    }
}
