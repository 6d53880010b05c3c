/*
 * Defines the failure kinds the program can name, one member per operation that can fail.
 * System.ComponentModel attributes tag each member with two uppercase Portuguese texts: a short
 * Description title, usually beginning "ERRO AO", and a longer Category sentence, usually
 * beginning "CONSTATAMOS UM ERRO AO". Neither text can be reached from the enum value alone. Code
 * must find the member's field by reflection and read DescriptionAttribute.Description or
 * CategoryAttribute.Category from it. Every member has an explicit integer, running from 0 to 332
 * and then jumping to 1000 and 1001, so a member's number does not depend on where it sits in the
 * list.
 */
using System.ComponentModel;

namespace Gestor.Model.API
{
    /// <summary>
    /// The underlying type is int, the default when none is declared. An int with no matching
    /// member, such as 500, still casts to TipoErro without any error. For such a value
    /// Enum.IsDefined returns false, ToString gives "500", and there is no field to carry the two
    /// attributes, so a text lookup by reflection finds nothing. Each number from 0 to 332, plus
    /// 1000 and 1001, is used exactly once. That keeps Enum.GetName and ToString unambiguous when
    /// an int is turned back into a name.
    /// </summary>
    public enum TipoErro
    {
        /// <summary>
        /// Because its value is 0, this is default(TipoErro). A field, array slot or
        /// zero-initialised struct member of this type that is never assigned reads as SalvarLog,
        /// not as Inesperado. Its Category sentence is the same as the one on SalvarAction at 320.
        /// Only the Description and the number tell the two apart.
        /// </summary>
        [Description("ERRO AO SALVAR LOG"), Category("CONSTATAMOS UM ERRO AO SALVAR O LOG DO PROCEDIMENTO EXECUTADO")]
        SalvarLog = 0,

        /// <summary>
        /// This is a separate member from BuscarApolicesStatus at 12, although the two names differ
        /// by only one letter. They have different numbers and different texts: this one speaks of
        /// status plus supplier and of the selected client's policies. Enum.Parse is case-sensitive
        /// by default and matches the exact spelling, so each spelling resolves to its own member
        /// and never to the other.
        /// </summary>
        [Description("ERRO AO BUSCAR APÓLICES POR STATUS E FORNECEDOR"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS APÓLICES DO CLIENTE SELECIONADO")]
        BuscarApolicesSatus = 1,

        /// <summary>
        /// The Category names the commission check (crítica de comissão) that this policy search
        /// belongs to. This sets it apart from the general policy-search sentence shared by values
        /// 1, 5, 6 and 7.
        /// </summary>
        [Description("ERRO AO BUSCAR APÓLICES FORNECEDOR PARA CRÍTICA DE COMISSÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS APÓLICES DO CLIENTE SELECIONADO PARA CRÍTICA DE COMISSÃO")]
        BuscarApolicesComissao = 2,

        /// <summary>
        /// The member name is singular, and so is the Category sentence ("UMA APÓLICE"). The
        /// Description uses the plural "APÓLICES POR ID".
        /// </summary>
        [Description("ERRO AO BUSCAR APÓLICES POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR UMA APÓLICE DO CLIENTE SELECIONADO")]
        BuscarApoliceId = 3,

        /// <summary>
        /// This is the lookup of a single control by id. The plural lookups of controls further
        /// down are the sinistro-related BuscarControlesSinistroId at 48.
        /// </summary>
        [Description("ERRO AO BUSCAR CONTROLE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR A UM CONTROLE DO CLIENTE SELECIONADO")]
        BuscarControleId = 4,

        /// <summary>
        /// Values 1, 5, 6 and 7 share this same Category sentence about the selected client's
        /// policies. Only the Description and the number tell these four searches apart. A display
        /// built from the Category alone would look the same for all four.
        /// </summary>
        [Description("ERRO AO BUSCAR APÓLICES POR VIGENCIA E FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS APÓLICES DO CLIENTE SELECIONADO")]
        BuscarApolicesVigenciaFiltro = 5,

        /// <summary>
        /// This differs from value 5 only in the word "FINAL" in the Description. The Category is
        /// the shared one used by 1, 5, 6 and 7.
        /// </summary>
        [Description("ERRO AO BUSCAR APÓLICES POR VIGENCIA FINAL E FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS APÓLICES DO CLIENTE SELECIONADO")]
        BuscarApolicesVigenciaFinalFiltro = 6,

        [Description("ERRO AO BUSCAR APÓLICES POR PESQUISA E STATUS"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS APÓLICES DO CLIENTE SELECIONADO")]
        BuscarApolicesPesquisaStatus = 7,

        /// <summary>
        /// The Category refers to the closings (fechamentos) of the selected document.
        /// BuscarFechamentoFinanceiro at 294 carries texts about generating a financial closing
        /// instead.
        /// </summary>
        [Description("ERRO AO BUSCAR FECHAMENTOS POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS FECHAMENTOS DO DOCUMENTO SELECIONADO")]
        BuscarFechamentosFiltro = 8,

        [Description("ERRO AO BUSCAR LOGS DE ENVIO POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS LOGS DE ENVIO")]
        BuscarLogsEnvioFiltro = 9,

        /// <summary>
        /// This entry's Category adds "PENDENTES", so it does not share the sentence used by the
        /// other searches of the selected client's policies.
        /// </summary>
        [Description("ERRO AO BUSCAR APÓLICES PENDENTES POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS APÓLICES PENDENTES DO CLIENTE SELECIONADO")]
        BuscarApolicesPendentesFiltro = 10,

        /// <summary>
        /// Values 11 and 12 share the Category "CONSTATAMOS UM ERRO AO BUSCAR AS APÓLICES", which
        /// has no mention of a selected client. Their Descriptions say whether the search was by
        /// estipulante or by status.
        /// </summary>
        [Description("ERRO AO BUSCAR APÓLICES POR ESTIPULANTE"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS APÓLICES")]
        BuscarApolicesEstipulante = 11,

        [Description("ERRO AO BUSCAR APÓLICES POR STATUS"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS APÓLICES")]
        BuscarApolicesStatus = 12,

        [Description("ERRO AO BUSCAR AUDITORIAS POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS AUDITORIAS")]
        BuscarAuditoriasFiltro = 13,

        [Description("ERRO AO BUSCAR COTAÇÕES POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS COTAÇÕES")]
        BuscarCotacoesFiltro = 14,

        /// <summary>
        /// Values 15 and 16 share the same Category about advances. The singular
        /// BuscarAdiantamentoId at 185 has a separate number and a Category that names the seller's
        /// advance. Only one letter separates its name from 16.
        /// </summary>
        [Description("ERRO AO BUSCAR ADIANTAMENTOS POR DATA"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS ADIANTAMENTOS")]
        BuscarAdiantamentosData = 15,

        [Description("ERRO AO BUSCAR ADIANTAMENTOS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS ADIANTAMENTOS")]
        BuscarAdiantamentosId = 16,

        /// <summary>
        /// This is one of the few entries whose texts name no business entity, only the last id.
        /// Both of its texts say the same thing apart from the prefix.
        /// </summary>
        [Description("ERRO AO BUSCAR ULTIMO ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O ULTIMO ID")]
        BuscarUltimoId = 17,

        /// <summary>
        /// This is the first of the document write operations. Its counterparts are the update at
        /// 19, the deletion at 20 and the status change to lost at 23, each with its own number.
        /// </summary>
        [Description("ERRO AO SALVAR DOCUMENTO"), Category("CONSTATAMOS UM ERRO AO SALVAR O DOCUMENTO SELECIONADO")]
        SalvarDocumento = 18,

        /// <summary>
        /// Both texts speak of updating the selected document. The member whose texts speak of
        /// saving a control is SlavarControle at 179.
        /// </summary>
        [Description("ERRO AO ATUALIZAR DOCUMENTO"), Category("CONSTATAMOS UM ERRO AO ATUALIZAR O DOCUMENTO SELECIONADO")]
        SalvarAtualizarControle = 19,

        [Description("ERRO AO EXCLUIR DOCUMENTO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O DOCUMENTO SELECIONADO")]
        ExcluirDocumento = 20,

        /// <summary>
        /// This is one of several seller-payment operations spread across the list. The others are
        /// the inclusion at 22, saving at 189, generating payments at 193 and the searches at 80
        /// and 81. Their numbers follow the order in which they appear in the list, not a grouping
        /// by topic.
        /// </summary>
        [Description("ERRO AO EXCLUIR PAGAMENTO DE VENDEDORES"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O PAGAMENTO DE VENDEDORES")]
        ExcluirPagamentoVendedor = 21,

        [Description("ERRO AO INCLUIR PAGAMENTO A VENDEDORES"), Category("CONSTATAMOS UM ERRO AO INCLUIR PAGAMENTO A VENDEDORES")]
        IncluirPagamentoVendedor = 22,

        [Description("ERRO AO ALTERAR O STATUS DO DOCUMENTO PARA PERDIDO"), Category("CONSTATAMOS UM ERRO AO ALTERAR O STATUS DO DOCUMENTO PARA PERDIDO")]
        AlterarStatusPerdido = 23,

        /// <summary>
        /// This is the write for a single installment (parcela). The other installment operations
        /// are the batch settlement at 26, deletion at 190, removing a settlement at 191 and
        /// undoing at 292.
        /// </summary>
        [Description("ERRO AO SALVAR PARCELA"), Category("CONSTATAMOS UM ERRO AO SALVAR A PARCELA SELECIONADA")]
        SalvarParcela = 24,

        /// <summary>
        /// This removes an import critique. The member at 173 carries texts about concluding one,
        /// even though its name is SalvarCritica. Choose between them by the action described in
        /// their texts, not by the name.
        /// </summary>
        [Description("ERRO AO EXCLUIR CRÍTICA DE IMPORTAÇÃO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR A CRITICA DE IMPORTAÇÃO DO DOCUMENTO SELECIONADO")]
        ExcluirCritica = 25,

        [Description("ERRO AO BAIXAR PARCELAS"), Category("CONSTATAMOS UM ERRO AO BAIXAR AS PARCELAS DO DOCUMENTO SELECIONADO")]
        BaixarParcelas = 26,

        /// <summary>
        /// BuscarClienteId at 27 and BuscarClientesId at 28 differ by one letter. Their texts
        /// differ in number: this one says "O CLIENTE", while 28 says "OS CLIENTES". The Category
        /// of 28 is shared with five other client searches.
        /// </summary>
        [Description("ERRO AO BUSCAR CLIENTE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O CLIENTE")]
        BuscarClienteId = 27,

        [Description("ERRO AO BUSCAR CLIENTES POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS CLIENTES")]
        BuscarClientesId = 28,

        /// <summary>
        /// The Category "CONSTATAMOS UM ERRO AO BUSCAR OS CLIENTES" is used unchanged by values 28,
        /// 29, 39, 40, 41 and 42. Only the Description says whether the search was by id, filter,
        /// observation, folder, birthday or driver's licence validity.
        /// </summary>
        [Description("ERRO AO BUSCAR CLIENTES POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS CLIENTES")]
        BuscarClientesFiltro = 29,

        /// <summary>
        /// Values 30 and 31 share the Category about the client's phones. They differ only in
        /// whether the Description says the lookup was by id or by filter.
        /// </summary>
        [Description("ERRO AO BUSCAR TELEFONES DO CLIENTE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS TELEFONES DO CLIENTE")]
        BuscarTelefonesClienteId = 30,

        [Description("ERRO AO BUSCAR TELEFONES DO CLIENTE POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS TELEFONES DO CLIENTE")]
        BuscarTelefonesClienteFiltro = 31,

        /// <summary>
        /// BuscarEmailsClienteId at 32 and BuscarEmailsClientesId at 37 differ by one letter. The
        /// second one's texts are plural ("DOS CLIENTES", "POR IDS"). BuscarEnderecosClienteId at
        /// 34 and BuscarEnderecosClientesId at 38 follow the same singular/plural split.
        /// </summary>
        [Description("ERRO AO BUSCAR EMAILS DO CLIENTE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS EMAILS DO CLIENTE")]
        BuscarEmailsClienteId = 32,

        [Description("ERRO AO BUSCAR VINCULOS DO CLIENTE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR VINCULOS DO CLIENTE")]
        BuscarVinculosClienteId = 33,

        [Description("ERRO AO BUSCAR ENDEREÇOS DO CLIENTE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS ENDEREÇOS DO CLIENTE")]
        BuscarEnderecosClienteId = 34,

        [Description("ERRO AO BUSCAR CONTATOS DO CLIENTE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS CONTATOS DO CLIENTE")]
        BuscarContatosClienteId = 35,

        /// <summary>
        /// Despite the Id suffix in its name, both texts of this entry speak of fetching all
        /// clients. Neither mentions an id.
        /// </summary>
        [Description("ERRO AO BUSCAR TODOS OS CLIENTES"), Category("CONSTATAMOS UM ERRO AO BUSCAR TODOS OS CLIENTES")]
        BuscarTodosClienteId = 36,

        [Description("ERRO AO BUSCAR EMAILS DOS CLIENTES POR IDS"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS EMAILS DOS CLIENTES")]
        BuscarEmailsClientesId = 37,

        [Description("ERRO AO BUSCAR ENDEREÇOS DOS CLIENTES POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS ENDEREÇOS DOS CLIENTES")]
        BuscarEnderecosClientesId = 38,

        [Description("ERRO AO BUSCAR CLIENTES POR OBSERVAÇÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS CLIENTES")]
        BuscarClientesObs = 39,

        [Description("ERRO AO BUSCAR CLIENTES POR PASTA"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS CLIENTES")]
        BuscarClientesPasta = 40,

        [Description("ERRO AO BUSCAR CLIENTES POR ANIVERSÁRIO"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS CLIENTES")]
        BuscarClientesAniversario = 41,

        [Description("ERRO AO BUSCAR CLIENTES POR VALIDADE DA CNH"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS CLIENTES")]
        BuscarClientesCnh = 42,

        /// <summary>
        /// Values 43 and 44 share the Category about critiques. The Description records whether the
        /// search was by id and date or by id alone.
        /// </summary>
        [Description("ERRO AO BUSCAR CRÍTICAS POR ID E DATA"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS CRÍTICAS")]
        BuscarCriticasIdData = 43,

        [Description("ERRO AO BUSCAR CRÍTICAS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS CRÍTICAS")]
        BuscarCriticasId = 44,

        [Description("ERRO AO BUSCAR IMPORTAÇÕES POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS IMPORTAÇÕES")]
        BuscarImportacoesId = 45,

        /// <summary>
        /// BuscarPerfisId at 46 and BuscarPerfisIds at 47 differ only by a final letter. They share
        /// one Category, and their Descriptions differ only in "ID" versus "IDS".
        /// </summary>
        [Description("ERRO AO BUSCAR PERFIS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS PERFIS")]
        BuscarPerfisId = 46,

        [Description("ERRO AO BUSCAR PERFIS POR IDS"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS PERFIS")]
        BuscarPerfisIds = 47,

        [Description("ERRO AO BUSCAR CONTROLES SINISTRO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS CONTROLES SINISTRO")]
        BuscarControlesSinistroId = 48,

        /// <summary>
        /// This looks up one claim (sinistro) by id. The filtered, by-number and by-control
        /// searches of claims are at 176, 177 and 178, and those three share one plural Category.
        /// </summary>
        [Description("ERRO AO BUSCAR SINISTRO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O SINISTRO")]
        BuscarSinistroId = 49,

        /// <summary>
        /// The automobile lookups are by chassis at 50 and by id at 55. BuscarGranizoId at 56 uses
        /// the same Category sentence as these two, so only its Description mentions hail.
        /// </summary>
        [Description("ERRO AO BUSCAR AUTOMÓVEL POR CHASSI"), Category("CONSTATAMOS UM ERRO AO BUSCAR O AUTOMÓVEL")]
        BuscarAutoChassi = 50,

        [Description("ERRO AO BUSCAR ITEM POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O ITEM")]
        BuscarItemId = 51,

        /// <summary>
        /// BuscarItensIds at 52, BuscarItensIdStatus at 53 and BuscarItensIdDocumento at 305 share
        /// the Category "CONSTATAMOS UM ERRO AO BUSCAR OS ITENS". The singular BuscarItemId at 51
        /// has its own singular sentence.
        /// </summary>
        [Description("ERRO AO BUSCAR ITENS POR IDS"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS ITENS")]
        BuscarItensIds = 52,

        [Description("ERRO AO BUSCAR ITENS POR ID E POR STATUS"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS ITENS")]
        BuscarItensIdStatus = 53,

        /// <summary>
        /// The Category ends at "O PRÓXIMO" and names no entity. It is the only item entry here
        /// whose sentence does not repeat the word for item.
        /// </summary>
        [Description("ERRO AO BUSCAR PRÓXIMO ITEM"), Category("CONSTATAMOS UM ERRO AO BUSCAR O PRÓXIMO")]
        BuscarProximoItem = 54,

        [Description("ERRO AO BUSCAR AUTOMÓVEL POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O AUTOMÓVEL")]
        BuscarAutoId = 55,

        /// <summary>
        /// The Category sentence is shared with the two automobile lookups at 50 and 55. Only the
        /// Description separates this hail lookup from them.
        /// </summary>
        [Description("ERRO AO BUSCAR GRANIZO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O AUTOMÓVEL")]
        BuscarGranizoId = 56,

        /// <summary>
        /// Values 57 and 58 share the coverage Category. They differ in whether the Description
        /// says the search was by id. SalvarCoberturas at 208 is the matching write.
        /// </summary>
        [Description("ERRO AO BUSCAR COBERTURAS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS COBERTURAS")]
        BuscarCoberturasId = 57,

        [Description("ERRO AO BUSCAR COBERTURAS"), Category("CONSTATAMOS UM ERRO AO BUSCAR AS COBERTURAS")]
        BuscarCoberturas = 58,

        [Description("ERRO AO BUSCAR PATRIMONIAL POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O PATRIMONIAL")]
        BuscarPatrimonialId = 59,

        [Description("ERRO AO BUSCAR VIDA POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O VIDA")]
        BuscarVidaId = 60,

        [Description("ERRO AO BUSCAR TITULARES VIDA POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR TITULARES VIDA")]
        BuscarTitularesVidaId = 61,

        /// <summary>
        /// The Category sentence here is the one BuscarConsorcioId at 330 also uses. A reader who
        /// sees only the Category cannot tell those two lookups apart.
        /// </summary>
        [Description("ERRO AO BUSCAR RISCOS DIVERSOS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O RISCOS DIVERSOS")]
        BuscarRiscosDiversosId = 62,

        [Description("ERRO AO BUSCAR AERONAUTICO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O AERONAUTICO")]
        BuscarAeronauticoId = 63,

        [Description("ERRO AO BUSCAR INDICE ARQUIVO DIGITAL POR TIPO E ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O INDICE ARQUIVO DIGITAL")]
        BuscarIndiceArquivoDigitalTipoId = 64,

        /// <summary>
        /// This is one of the entries whose Category simply repeats the Description's wording after
        /// "CONSTATAMOS UM ERRO AO", including the "POR ID E BANCO" qualifier.
        /// </summary>
        [Description("ERRO AO BUSCAR ANEXO POR ID E BANCO"), Category("CONSTATAMOS UM ERRO AO BUSCAR ANEXO POR ID E BANCO")]
        BuscarAnexoIdBanco = 65,

        [Description("ERRO AO BUSCAR ANEXOS POR IDS"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS ANEXOS")]
        BuscarAnexosIds = 66,

        [Description("ERRO AO BUSCAR REGISTROS LOG POR ID E TIPO TELA"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS REGISTROS LOG")]
        BuscarRegistrosLogIdTipo = 67,

        /// <summary>
        /// Values 68 and 69 share the email-log Category. The Description tells whether the lookup
        /// also used a screen type (tipo tela).
        /// </summary>
        [Description("ERRO AO BUSCAR LOG EMAIL POR ID E TIPO TELA"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS LOG EMAIL")]
        BuscarEmailLogIdTipo = 68,

        [Description("ERRO AO BUSCAR LOG EMAIL POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS LOG EMAIL")]
        BuscarEmailLogId = 69,

        [Description("ERRO AO BUSCAR MODELOS MALA DIRETA"), Category("CONSTATAMOS UM ERRO AO BUSCAR MODELOS MALA DIRETA")]
        BuscarModelosMalaDireta = 70,

        [Description("ERRO AO BUSCAR PARCEIRO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARCEIRO")]
        BuscarParceiroId = 71,

        [Description("ERRO AO BUSCAR PARCEIROS"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARCEIROS")]
        BuscarParceiros = 72,

        /// <summary>
        /// Three neighbouring members look alike: BuscarParcelasId at 73, BuscarParcelaId at 74 and
        /// BuscarParcelasIds at 75. Values 73 and 75 share the plural Category, and 74 has the
        /// singular one. Picking the wrong one changes the number and the wording but raises no
        /// error.
        /// </summary>
        [Description("ERRO AO BUSCAR PARCELAS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARCELAS")]
        BuscarParcelasId = 73,

        [Description("ERRO AO BUSCAR PARCELA POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARCELA")]
        BuscarParcelaId = 74,

        [Description("ERRO AO BUSCAR PARCELAS POR IDS"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARCELAS")]
        BuscarParcelasIds = 75,

        [Description("ERRO AO BUSCAR FATURAS POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR FATURAS")]
        BuscarFaturasFiltro = 76,

        [Description("ERRO AO BUSCAR PARCELAS RECEBIMENTO POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARCELAS RECEBIMENTO")]
        BuscarParcelasRecebimentoFiltro = 77,

        [Description("ERRO AO BUSCAR PARCELAS PENDENTES POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARCELAS PENDENTES")]
        BuscarParcelasPendentesFiltro = 78,

        [Description("ERRO AO BUSCAR PARCELAS POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARCELAS")]
        BuscarParcelasFiltro = 79,

        /// <summary>
        /// Values 80 and 81 share the seller-payment Category. The name at 81 has no "Id" suffix,
        /// but its Description says the lookup is by id.
        /// </summary>
        [Description("ERRO AO BUSCAR PAGAMENTO VENDEDOR POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PAGAMENTO VENDEDOR")]
        BuscarPagamentoVendedorFiltro = 80,

        [Description("ERRO AO BUSCAR PAGAMENTO VENDEDOR POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR PAGAMENTO VENDEDOR")]
        BuscarPagamentoVendedor = 81,

        /// <summary>
        /// Its texts describe checking whether a payment exists, not fetching it. The checks at
        /// 154, 155 and 156 follow the same "VERIFICAR SE" wording.
        /// </summary>
        [Description("ERRO AO VERIFICAR SE TEM PAGAMENTO POR ID"), Category("CONSTATAMOS UM ERRO AO VERIFICAR SE TEM PAGAMENTO")]
        TemPagamentoId = 82,

        [Description("ERRO AO BUSCAR FATURAS PENDENTES POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR FATURAS PENDENTES")]
        BuscarFaturasPendentesFiltro = 83,

        [Description("ERRO AO BUSCAR PERMISSÕES POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR PERMISSÕES")]
        BuscarPermissoesId = 84,

        [Description("ERRO AO BUSCAR PERMISSÃO POR ID E TIPO TELA"), Category("CONSTATAMOS UM ERRO AO BUSCAR PERMISSÃO")]
        BuscarPermissaoIdTipoTela = 85,

        /// <summary>
        /// Values 86 and 88 share the plural prospecting Category, and the single lookup at 87 uses
        /// the singular. The status-based search added later is at 310 with its own sentence.
        /// </summary>
        [Description("ERRO AO BUSCAR PROSPEÇÕES POR ID, POR DATA E POR STATUS"), Category("CONSTATAMOS UM ERRO AO BUSCAR PROSPEÇÕES")]
        BuscarProspeccoesIdDataStatus = 86,

        [Description("ERRO AO BUSCAR PROSPEÇÃO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR PROSPEÇÃO")]
        BuscarProspeccaoId = 87,

        [Description("ERRO AO BUSCAR PROSPEÇÕES POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PROSPEÇÕES")]
        BuscarProspeccoesFiltro = 88,

        [Description("ERRO AO BUSCAR RESTRIÇÃO POR ID E POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR RESTRIÇÃO")]
        BuscarRestricaoIdFiltro = 89,

        [Description("ERRO AO BUSCAR RESTRIÇÕES POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR RESTRIÇÕES")]
        BuscarRestricoesId = 90,

        [Description("ERRO AO BUSCAR DETALHES EXTRATO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR DETALHES EXTRATO")]
        BuscarDetalhesExtratoId = 91,

        /// <summary>
        /// Values 92 and 93 share the statements (extratos) Category. The last criterion in the
        /// Description tells them apart: status for 92, filter for 93.
        /// </summary>
        [Description("ERRO AO BUSCAR EXTRATOS POR ID, POR DATA E POR STATUS"), Category("CONSTATAMOS UM ERRO AO BUSCAR EXTRATOS")]
        BuscarExtratosIdDataStatus = 92,

        [Description("ERRO AO BUSCAR EXTRATOS POR ID, POR DATA E POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR EXTRATOS")]
        BuscarExtratosIdDataFiltro = 93,

        /// <summary>
        /// Values 94, 95, 96, 97 and 101 share the plural task Category. The singular
        /// BuscarTarefaId at 105 differs from BuscarTarefasId at 101 by one letter and uses the
        /// singular Category.
        /// </summary>
        [Description("ERRO AO BUSCAR TAREFAS POR ID, ENTIDADE E CONCLUIDO"), Category("CONSTATAMOS UM ERRO AO BUSCAR TAREFAS")]
        BuscarTarefasIdEntidadeConcluido = 94,

        [Description("ERRO AO BUSCAR TAREFAS POR ID, DATA E CONCLUIDO"), Category("CONSTATAMOS UM ERRO AO BUSCAR TAREFAS")]
        BuscarTarefasIdDataConcluido = 95,

        [Description("ERRO AO BUSCAR TAREFAS POR CLIENTE"), Category("CONSTATAMOS UM ERRO AO BUSCAR TAREFAS")]
        BuscarTarefasCliente = 96,

        [Description("ERRO AO BUSCAR TAREFAS POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR TAREFAS")]
        BuscarTarefasFiltro = 97,

        [Description("ERRO AO BUSCAR NOTAS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR NOTAS")]
        BuscarNotasId = 98,

        [Description("ERRO AO BUSCAR NOTAS CONCLUÍDAS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR NOTAS CONCLUÍDAS")]
        BuscarNotasConcluidasId = 99,

        /// <summary>
        /// This is the only entry in the notes-and-tasks group that updates instead of fetching.
        /// Its two texts name notes and tasks together.
        /// </summary>
        [Description("ERRO AO ATUALIZAR NOTAS E TAREFAS"), Category("CONSTATAMOS UM ERRO AO ATUALIZAR NOTAS E TAREFAS")]
        AtualizarNotasTarefas = 100,

        [Description("ERRO AO BUSCAR TAREFAS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR TAREFAS")]
        BuscarTarefasId = 101,

        [Description("ERRO AO BUSCAR FASES POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR FASES")]
        BuscarFasesId = 102,

        [Description("ERRO AO BUSCAR TRILHAS POR TITULO"), Category("CONSTATAMOS UM ERRO AO BUSCAR TRILHAS")]
        BuscarTrilhasTitulo = 103,

        [Description("ERRO AO BUSCAR TRILHAS"), Category("CONSTATAMOS UM ERRO AO BUSCAR TRILHAS")]
        BuscarTrilhas = 104,

        [Description("ERRO AO BUSCAR TAREFA POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR TAREFA")]
        BuscarTarefaId = 105,

        [Description("ERRO AO BUSCAR VENDEDOR USUÁRIO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR VENDEDOR USUÁRIO")]
        BuscarVendedorUsuarioId = 106,

        [Description("ERRO AO BUSCAR AGENDA TELEFONE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR AGENDA TELEFONE")]
        BuscarAgendaTelefoneId = 107,

        [Description("ERRO AO BUSCAR AGENDA EMAIL POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR AGENDA EMAIL")]
        BuscarAgendaEmailId = 108,

        [Description("ERRO AO BUSCAR CLIENTE EMAIL POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR CLIENTE EMAIL")]
        BuscarClienteEmailFiltro = 109,

        /// <summary>
        /// Values 110 and 111 share the singular estipulante Category. The plural list fetch at 112
        /// has its own sentence.
        /// </summary>
        [Description("ERRO AO BUSCAR ESTIPULANTE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR ESTIPULANTE")]
        BuscarEstipulanteId = 110,

        [Description("ERRO AO BUSCAR ESTIPULANTE POR NOME"), Category("CONSTATAMOS UM ERRO AO BUSCAR ESTIPULANTE")]
        BuscarEstipulanteNome = 111,

        [Description("ERRO AO BUSCAR ESTIPULANTES"), Category("CONSTATAMOS UM ERRO AO BUSCAR ESTIPULANTES")]
        BuscarEstipulantes = 112,

        [Description("ERRO AO BUSCAR EMPRESAS"), Category("CONSTATAMOS UM ERRO AO BUSCAR EMPRESAS")]
        BuscarEmpresas = 113,

        [Description("ERRO AO BUSCAR EMPRESA POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR EMPRESA")]
        BuscarEmpresaId = 114,

        [Description("ERRO AO BUSCAR SENHA EMPRESA"), Category("CONSTATAMOS UM ERRO AO BUSCAR SENHA EMPRESA")]
        BuscarSenhaEmpresa = 115,

        /// <summary>
        /// Values 116 and 117 share the singular product Category. The same pattern repeats for
        /// status at 119, 120 and 121, which all share one identical Category, including the list
        /// fetch at 121.
        /// </summary>
        [Description("ERRO AO BUSCAR PRODUTO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR PRODUTO")]
        BuscarProdutoId = 116,

        [Description("ERRO AO BUSCAR PRODUTO POR NOME"), Category("CONSTATAMOS UM ERRO AO BUSCAR PRODUTO")]
        BuscarProdutoNome = 117,

        [Description("ERRO AO BUSCAR PRODUTOS"), Category("CONSTATAMOS UM ERRO AO BUSCAR PRODUTOS")]
        BuscarProdutos = 118,

        [Description("ERRO AO BUSCAR STATUS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR STATUS")]
        BuscarStatusId = 119,

        [Description("ERRO AO BUSCAR STATUS POR NOME"), Category("CONSTATAMOS UM ERRO AO BUSCAR STATUS")]
        BuscarStatusNome = 120,

        [Description("ERRO AO BUSCAR STATUS"), Category("CONSTATAMOS UM ERRO AO BUSCAR STATUS")]
        BuscarStatus = 121,

        [Description("ERRO AO BUSCAR SÓCIOS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR SÓCIOS")]
        BuscarSociosId = 122,

        [Description("ERRO AO BUSCAR RECIBOS"), Category("CONSTATAMOS UM ERRO AO BUSCAR RECIBOS")]
        BuscarRecibos = 123,

        /// <summary>
        /// The name ends in "Id", but neither text mentions an id. Both speak only of fetching the
        /// statement configuration.
        /// </summary>
        [Description("ERRO AO BUSCAR CONFIG EXTRATO"), Category("CONSTATAMOS UM ERRO AO BUSCAR CONFIG EXTRATO")]
        BuscarConfigExtratoId = 124,

        [Description("ERRO AO BUSCAR SEGURADORA CONTATO"), Category("CONSTATAMOS UM ERRO AO BUSCAR SEGURADORA CONTATO")]
        BuscarContatoSeguradoraIdEmpresa = 125,

        [Description("ERRO AO BUSCAR SEGURADORA ENDEREÇO"), Category("CONSTATAMOS UM ERRO AO BUSCAR SEGURADORA ENDEREÇO")]
        BuscarEnderecoSeguradoraIdEmpresa = 126,

        /// <summary>
        /// BuscarSeguradoras at 127 fetches the list. BuscarSeguradora at 128 has no "Id" in its
        /// name, but its Description says the lookup is by id. The two differ by one letter and use
        /// different Category sentences.
        /// </summary>
        [Description("ERRO AO BUSCAR SEGURADORAS"), Category("CONSTATAMOS UM ERRO AO BUSCAR SEGURADORAS")]
        BuscarSeguradoras = 127,

        [Description("ERRO AO BUSCAR SEGURADORA POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR SEGURADORA")]
        BuscarSeguradora = 128,

        [Description("ERRO AO BUSCAR AGENDAS"), Category("CONSTATAMOS UM ERRO AO BUSCAR AGENDAS")]
        BuscarAgendas = 129,

        /// <summary>
        /// The singular user lookups at 130 and 134 share one Category, and the plural ones at 131
        /// and 132 share another. The login lookup is at 134, not next to the id lookup.
        /// </summary>
        [Description("ERRO AO BUSCAR USUÁRIO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR USUÁRIO")]
        BuscarUsuarioId = 130,

        [Description("ERRO AO BUSCAR USUÁRIOS"), Category("CONSTATAMOS UM ERRO AO BUSCAR USUÁRIOS")]
        BuscarUsuarios = 131,

        [Description("ERRO AO BUSCAR USUÁRIOS POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR USUÁRIOS")]
        BuscarUsuariosFiltro = 132,

        [Description("ERRO AO BUSCAR PERMISSÃO RENSARO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PERMISSÃO RENSARO")]
        BuscarPermissaoRensaro = 133,

        [Description("ERRO AO BUSCAR USUÁRIO POR LOGIN"), Category("CONSTATAMOS UM ERRO AO BUSCAR USUÁRIO")]
        BuscarUsuarioLogin = 134,

        [Description("ERRO AO BUSCAR VENDEDORES ATIVOS"), Category("CONSTATAMOS UM ERRO AO BUSCAR VENDEDORES ATIVOS")]
        BuscarVendedoresAtivos = 135,

        /// <summary>
        /// Values 136, 142 and 143 share the transfers (repasses) Category. The per-installment
        /// lookup at 137 has its own sentence naming the installment.
        /// </summary>
        [Description("ERRO AO BUSCAR REPASSES POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR REPASSES")]
        BuscarRepassesId = 136,

        [Description("ERRO AO BUSCAR REPASSES PARCELA POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR REPASSES PARCELA")]
        BuscarRepassesParcelaId = 137,

        [Description("ERRO AO BUSCAR VENDEDOR TELEFONE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR VENDEDOR TELEFONE")]
        BuscarVendedorTelefoneId = 138,

        [Description("ERRO AO BUSCAR VENDEDOR POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR VENDEDOR")]
        BuscarVendedorId = 139,

        [Description("ERRO AO BUSCAR VENDEDORES"), Category("CONSTATAMOS UM ERRO AO BUSCAR VENDEDORES")]
        BuscarVendedores = 140,

        [Description("ERRO AO BUSCAR TIPO VENDEDORES"), Category("CONSTATAMOS UM ERRO AO BUSCAR TIPO VENDEDORES")]
        BuscarTipoVendedores = 141,

        [Description("ERRO AO BUSCAR REPASSES"), Category("CONSTATAMOS UM ERRO AO BUSCAR REPASSES")]
        BuscarRepasses = 142,

        [Description("ERRO AO BUSCAR REPASSES POR ID VENDEDOR"), Category("CONSTATAMOS UM ERRO AO BUSCAR REPASSES")]
        BuscarRepassesIdVendedor = 143,

        [Description("ERRO AO BUSCAR BANCOS POR DESCRIÇÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR BANCOS")]
        BuscarBancosDescricao = 144,

        [Description("ERRO AO BUSCAR BANCOS"), Category("CONSTATAMOS UM ERRO AO BUSCAR BANCOS")]
        BuscarBancos = 145,

        [Description("ERRO AO BUSCAR BANCOS CONTAS POR DESCRIÇÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR BANCOS CONTAS")]
        BuscarBancosContasDescricao = 146,

        /// <summary>
        /// Across the balance lookups, 147 and 151 use the singular Category and 148 and 150 use
        /// the plural one. BuscarSaldosIds at 148 has a Description that reads "SALDO POR IDS" with
        /// a singular noun.
        /// </summary>
        [Description("ERRO AO BUSCAR SALDO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR SALDO")]
        BuscarSaldoId = 147,

        [Description("ERRO AO BUSCAR SALDO POR IDS"), Category("CONSTATAMOS UM ERRO AO BUSCAR SALDOS")]
        BuscarSaldosIds = 148,

        /// <summary>
        /// This is the only balance entry that closes instead of fetching or writing. The balance
        /// writes are at 247 and 248.
        /// </summary>
        [Description("ERRO AO FECHAR SALDO"), Category("CONSTATAMOS UM ERRO AO FECHAR SALDO")]
        FecharSaldo = 149,

        [Description("ERRO AO BUSCAR SALDOS POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR SALDOS")]
        BuscarSaldosId = 150,

        [Description("ERRO AO BUSCAR SALDO POR DATA E ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR SALDO")]
        BuscarSaldoDataId = 151,

        [Description("ERRO AO BUSCAR CENTROS POR DESCRICAO"), Category("CONSTATAMOS UM ERRO AO BUSCAR CENTROS")]
        BuscarCentrosDescricao = 152,

        [Description("ERRO AO BUSCAR CENTROS"), Category("CONSTATAMOS UM ERRO AO BUSCAR CENTROS")]
        BuscarCentros = 153,

        [Description("ERRO AO VERIFICAR SE TEM LANÇAMENTOS POR FORNECEDOR POR ID"), Category("CONSTATAMOS UM ERRO AO VERIFICAR SE TEM LANÇAMENTOS POR FORNECEDOR")]
        TemLancamentosFornecedorId = 154,

        [Description("ERRO AO VERIFICAR SE TIPO VENDEDOR ESTÁ SENDO UTILIZADO"), Category("CONSTATAMOS UM ERRO AO VERIFICAR SE TIPO VENDEDOR ESTÁ SENDO UTILIZADO")]
        TipoVendedorUtilizado = 155,

        [Description("ERRO AO VERIFICAR SE O PARCEIRO ESTÁ SENDO UTILIZADO"), Category("CONSTATAMOS UM ERRO AO VERIFICAR SE O PARCEIRO ESTÁ SENDO UTILIZADO")]
        ParceiroUtilizado = 156,

        /// <summary>
        /// Values 157 and 160 share the Category naming entries by supplier. Values 161 and 162
        /// share a shorter plural Category. Values 163, 164 and 165 share the singular one, even
        /// though the Description of 165 ("POR CONTA") names a lookup by account.
        /// </summary>
        [Description("ERRO AO BUSCAR LANÇAMENTOS POR FORNECEDOR POR ID E STATUS"), Category("CONSTATAMOS UM ERRO AO BUSCAR LANÇAMENTOS POR FORNECEDOR")]
        BuscarLancamentosFornecedorIdStatus = 157,

        [Description("ERRO AO BUSCAR LANÇAMENTOS POR CONTROLE POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR LANÇAMENTOS POR CONTROLE")]
        BuscarLancamentosControleId = 158,

        [Description("ERRO AO BUSCAR FORNECEDORES POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR FORNECEDORES")]
        BuscarFornecedoresFiltro = 159,

        [Description("ERRO AO BUSCAR LANÇAMENTOS POR FORNECEDOR POR VENCIMENTO E STATUS"), Category("CONSTATAMOS UM ERRO AO BUSCAR LANÇAMENTOS POR FORNECEDOR")]
        BuscarLancamentosVencimentoStatus = 160,

        [Description("ERRO AO BUSCAR LANÇAMENTOS POR BAIXA"), Category("CONSTATAMOS UM ERRO AO BUSCAR LANÇAMENTOS")]
        BuscarLancamentosBaixa = 161,

        [Description("ERRO AO BUSCAR LANÇAMENTOS POR PAGAMENTO"), Category("CONSTATAMOS UM ERRO AO BUSCAR LANÇAMENTOS")]
        BuscarLancamentosPagamento = 162,

        [Description("ERRO AO BUSCAR LANÇAMENTO POR ID E PARCELA"), Category("CONSTATAMOS UM ERRO AO BUSCAR LANÇAMENTO")]
        BuscarLancamentoIdParcela = 163,

        [Description("ERRO AO BUSCAR LANÇAMENTO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR LANÇAMENTO")]
        BuscarLancamentoId = 164,

        [Description("ERRO AO BUSCAR LANÇAMENTO POR CONTA"), Category("CONSTATAMOS UM ERRO AO BUSCAR LANÇAMENTO")]
        BuscarLancamentosConta = 165,

        [Description("ERRO AO BUSCAR FORNECEDORES"), Category("CONSTATAMOS UM ERRO AO BUSCAR FORNECEDORES")]
        BuscarFornecedores = 166,

        [Description("ERRO AO BUSCAR PLANO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PLANO")]
        BuscarPlano = 167,

        [Description("ERRO AO BUSCAR PLANOS"), Category("CONSTATAMOS UM ERRO AO BUSCAR PLANOS")]
        BuscarPlanos = 168,

        [Description("ERRO AO BUSCAR RAMOS"), Category("CONSTATAMOS UM ERRO AO BUSCAR RAMOS")]
        BuscarRamos = 169,

        [Description("ERRO AO BUSCAR QUALIFICACAO"), Category("CONSTATAMOS UM ERRO AO BUSCAR QUALIFICACAO")]
        BuscarQualificacao = 170,

        [Description("ERRO AO SALVAR CLIENTE"), Category("CONSTATAMOS UM ERRO AO SALVAR O CLIENTE SELECIONADO")]
        SalvarCliente = 171,

        [Description("ERRO AO EXCLUIR CLIENTE"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O CLIENTE SELECIONADO")]
        ExcluirCliente = 172,

        /// <summary>
        /// The name reads as saving, but both texts speak of concluding the selected import
        /// critique. The matching removal is ExcluirCritica at 25.
        /// </summary>
        [Description("ERRO AO CONCLUIR CRÍTICA DE IMPORTAÇÃO"), Category("CONSTATAMOS UM ERRO AO CONCLUIR A CRÍTICA DE IMPORTAÇÃO SELECIONADA")]
        SalvarCritica = 173,

        [Description("ERRO AO EXCLUIR SINISTRO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O SINISTRO SELECIONADO")]
        ExcluirSinistro = 174,

        [Description("ERRO AO SALVAR SINISTRO"), Category("CONSTATAMOS UM ERRO AO SALVAR O SINISTRO SELECIONADO")]
        SalvarSinistro = 175,

        [Description("ERRO AO BUSCAR SINISTROS POR FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR SINISTROS")]
        BuscarSinistrosFiltro = 176,

        [Description("ERRO AO BUSCAR SINISTROS POR NÚMERO"), Category("CONSTATAMOS UM ERRO AO BUSCAR SINISTROS")]
        BuscarSinistrosPorNumero = 177,

        [Description("ERRO AO BUSCAR SINISTROS POR CONTROLE"), Category("CONSTATAMOS UM ERRO AO BUSCAR SINISTROS")]
        BuscarSinistrosPorControle = 178,

        /// <summary>
        /// The name keeps its spelling as written. Its texts speak of saving a control, and its
        /// number 179 is what an int 179 converts to.
        /// </summary>
        [Description("ERRO AO SALVAR CONTROLE"), Category("CONSTATAMOS UM ERRO AO SALVAR CONTROLE")]
        SlavarControle = 179,

        [Description("ERRO AO BUSCAR PROFISSÃO POR DESCRIÇÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PROFISSÃO")]
        BuscarProfissaoDescricao = 180,

        [Description("ERRO AO BUSCAR ATIVIDADE POR DESCRIÇÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR ATIVIDADE")]
        BuscarAtividadeDescricao = 181,

        [Description("ERRO AO BUSCAR FABRICANTE POR DESCRIÇÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR FABRICANTE")]
        BuscarFabricanteDescricao = 182,

        [Description("ERRO AO BUSCAR META VENDEDOR POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR META VENDEDOR")]
        BuscarMetaVendedorId = 183,

        [Description("ERRO AO BUSCAR META SEGURADORA POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR META SEGURADORA")]
        BuscarMetaSeguradoraId = 184,

        [Description("ERRO AO BUSCAR ADIANTAMENTO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR ADIANTAMENTO VENDEDOR")]
        BuscarAdiantamentoId = 185,

        [Description("ERRO AO CARREGAR PARAMETROS INICIAIS"), Category("CONSTATAMOS UM ERRO AO CARREGAR PARAMETROS INICIAIS")]
        CarregarParametrosIniciais = 186,

        [Description("ERRO AO BUSCAR CREDENCIAIS"), Category("CONSTATAMOS UM ERRO AO BUSCAR CREDENCIAIS")]
        BuscarCredenciais = 187,

        [Description("ERRO AO BUSCAR ARQUIVO DIGITAL"), Category("CONSTATAMOS UM ERRO AO BUSCAR ARQUIVO DIGITAL")]
        BuscarArquivoDigital = 188,

        [Description("ERRO AO SALVAR PAGAMENTO PARA O VENDEDOR"), Category("CONSTATAMOS UM ERRO AO SALVAR O PAGAMENTO (REPASSE) DO VENDEDOR")]
        SalvarPagamentoVendedor = 189,

        [Description("ERRO AO EXCLUIR PARCELA"), Category("CONSTATAMOS UM ERRO AO EXCLUIR PARCELA")]
        ExcluirParcela = 190,

        [Description("ERRO AO EXCLUIR A BAIXA DA PARCELA"), Category("CONSTATAMOS UM ERRO AO EXCLUIR A BAIXA DA PARCELA")]
        ExcluirBaixaParcela = 191,

        [Description("ERRO AO ATUALIZAR EXTRATO DE COMISSÃO"), Category("CONSTATAMOS UM ERRO AO ATUALIZAR EXTRATO DE COMISSÃO")]
        AtualizarExtrato = 192,

        [Description("ERRO AO GERAR PAGAMENTOS PARA OS VENDEDORES"), Category("CONSTATAMOS UM ERRO AO GERAR PAGAMENTOS PARA OS VENDEDORES SELECIONADOS")]
        GerarPagamentos = 193,

        [Description("ERRO AO GERAR PAGAMENTO PARA OS ATENDIMENTOS"), Category("CONSTATAMOS UM ERRO AO GERAR PAGAMENTO PARA OS ATENDIMENTOS")]
        GerarPagamentoAtendimentos = 194,

        /// <summary>
        /// SalvarItem at 195 and the kind-specific saves at 196, 198, 200, 202, 204 and 206 all
        /// share the Category "CONSTATAMOS UM ERRO AO SALVAR O ITEM SELECIONADO", and so does
        /// SalvarConsorcio at 331. Only the Description names the kind of item being saved.
        /// </summary>
        [Description("ERRO AO SALVAR ITEM"), Category("CONSTATAMOS UM ERRO AO SALVAR O ITEM SELECIONADO")]
        SalvarItem = 195,

        /// <summary>
        /// From 196 to 207 the kind-specific saves take even numbers and their deletions take the
        /// next odd number. For example, SalvarPatrimonial is 196 and ExcluirPatrimonial is 197,
        /// and SalvarGranizo is 206 and ExcluirGranizo is 207. All six deletions share the Category
        /// about deleting the selected item.
        /// </summary>
        [Description("ERRO AO SALVAR PATRIMONIAL"), Category("CONSTATAMOS UM ERRO AO SALVAR O ITEM SELECIONADO")]
        SalvarPatrimonial = 196,

        [Description("ERRO AO EXCLUIR PATRIMONIAL"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O ITEM SELECIONADO")]
        ExcluirPatrimonial = 197,

        [Description("ERRO AO SALVAR RISCOS DIVERSOS"), Category("CONSTATAMOS UM ERRO AO SALVAR O ITEM SELECIONADO")]
        SalvarRiscosDiversos = 198,

        [Description("ERRO AO EXCLUIR RISCOS DIVERSOS"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O ITEM SELECIONADO")]
        ExcluirRiscosDiversos = 199,

        [Description("ERRO AO SALVAR VIDA"), Category("CONSTATAMOS UM ERRO AO SALVAR O ITEM SELECIONADO")]
        SalvarVida = 200,

        [Description("ERRO AO EXCLUIR VIDA"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O ITEM SELECIONADO")]
        ExcluirVida = 201,

        [Description("ERRO AO SALVAR AERONÁUTICO"), Category("CONSTATAMOS UM ERRO AO SALVAR O ITEM SELECIONADO")]
        SalvarAeronautico = 202,

        [Description("ERRO AO EXCLUIR AERONÁUTICO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O ITEM SELECIONADO")]
        ExcluirAeronautico = 203,

        [Description("ERRO AO SALVAR AUTOMOVEL"), Category("CONSTATAMOS UM ERRO AO SALVAR O ITEM SELECIONADO")]
        SalvarAuto = 204,

        [Description("ERRO AO EXCLUIR AUTOMOVEL"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O ITEM SELECIONADO")]
        ExcluirAuto = 205,

        [Description("ERRO AO SALVAR GRANIZO"), Category("CONSTATAMOS UM ERRO AO SALVAR O ITEM SELECIONADO")]
        SalvarGranizo = 206,

        [Description("ERRO AO EXCLUIR GRANIZO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O ITEM SELECIONADO")]
        ExcluirGranizo = 207,

        [Description("ERRO AO SALVAR COBERTURAS"), Category("CONSTATAMOS UM ERRO AO SALVAR AS COBERTURAS")]
        SalvarCoberturas = 208,

        [Description("ERRO AO SALVAR ADIANTAMENTO"), Category("CONSTATAMOS UM ERRO AO SALVAR O ADIANTAMENTO SELECIONADO")]
        SalvarAdiantamento = 209,

        [Description("ERRO AO EXCLUIR ADIANTAMENTO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O ADIANTAMENTO SELECIONADO")]
        ExcluirAdiantamento = 210,

        [Description("ERRO AO SALVAR ATIVIDADE"), Category("CONSTATAMOS UM ERRO AO SALVAR A ATIVIDADE SELECIONADA")]
        SalvarAtividade = 211,

        [Description("ERRO AO SALVAR PERFIL"), Category("CONSTATAMOS UM ERRO AO SALVAR O PERFIL SELECIONADO")]
        SalvarPerfil = 212,

        [Description("ERRO AO EXCLUIR PERFIL"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O PERFIL SELECIONADO")]
        ExcluirPerfil = 213,

        [Description("ERRO AO SALVAR PROFISSÃO"), Category("CONSTATAMOS UM ERRO AO SALVAR A PROFISSÃO SELECIONADA")]
        SalvarProfissao = 214,

        [Description("ERRO AO SALVAR AGENDA"), Category("CONSTATAMOS UM ERRO AO SALVAR A AGENDA SELECIONADA")]
        SalvarAgenda = 215,

        [Description("ERRO AO EXCLUIR AGENDA"), Category("CONSTATAMOS UM ERRO AO EXCLUIR A AGENDA SELECIONADA")]
        ExcluirAgenda = 216,

        [Description("ERRO AO SALVAR EMAIL"), Category("CONSTATAMOS UM ERRO AO SALVAR O EMAIL SELECIONADO")]
        SalvarEmail = 217,

        [Description("ERRO AO EXCLUIR EMAIL"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O EMAIL SELECIONADO")]
        ExcluirEmail = 218,

        [Description("ERRO AO SALVAR ESTIPULANTE"), Category("CONSTATAMOS UM ERRO AO SALVAR O ESTIPULANTE SELECIONADO")]
        SalvarEstipulante = 219,

        [Description("ERRO AO EXCLUIR ESTIPULANTE"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O ESTIPULANTE SELECIONADO")]
        ExcluirEstipulante = 220,

        [Description("ERRO AO EXCLUIR STATUS"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O STATUS SELECIONADO")]
        ExcluirStatus = 221,

        [Description("ERRO AO SALVAR META DA SEGURADORA"), Category("CONSTATAMOS UM ERRO AO SALVAR META DA SEGURADORA SELECIONADA")]
        SalvarMetaSeguradora = 222,

        [Description("ERRO AO EXCLUIR META DA SEGURADORA"), Category("CONSTATAMOS UM ERRO AO EXCLUIR META DA SEGURADORA SELECIONADA")]
        ExcluirMetaSeguradora = 223,

        [Description("ERRO AO SALVAR META DO VENDEDOR"), Category("CONSTATAMOS UM ERRO AO SALVAR A META DO VENDEDOR SELECIONADO")]
        SalvarMetaVendedor = 224,

        [Description("ERRO AO EXCLUIR META DO VENDEDOR"), Category("CONSTATAMOS UM ERRO AO EXCLUIR META DO VENDEDOR SELECIONADO")]
        ExcluirMetaVendedor = 225,

        [Description("ERRO AO SALVAR PRODUTO"), Category("CONSTATAMOS UM ERRO AO SALVAR O PRODUTO SELECIONADO")]
        SalvarProduto = 226,

        [Description("ERRO AO SALVAR STATUS"), Category("CONSTATAMOS UM ERRO AO SALVAR O STATUS SELECIONADO")]
        SalvarStatus = 227,

        [Description("ERRO AO SALVAR RAMO"), Category("CONSTATAMOS UM ERRO AO SALVAR O RAMO SELECIONADO")]
        SalvarRamo = 228,

        [Description("ERRO AO SALVAR QUALIFICACAO"), Category("CONSTATAMOS UM ERRO AO SALVAR O QUALIFICACAO")]
        SalvarQualificacao = 229,

        /// <summary>
        /// InserirRamo at 230 has its own number and texts, separate from SalvarRamo at 228.
        /// InserirSeguradora at 234 and SalvarSeguradora at 233 are split the same way.
        /// </summary>
        [Description("ERRO AO INSERIR RAMO"), Category("CONSTATAMOS UM ERRO AO INSERIR O RAMO SELECIONADO")]
        InserirRamo = 230,

        [Description("ERRO AO SALVAR RECIBO"), Category("CONSTATAMOS UM ERRO AO SALVAR O RECIBO SELECIONADO")]
        SalvarRecibo = 231,

        [Description("ERRO AO EXCLUIR RECIBO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O RECIBO SELECIONADO")]
        ExcluirRecibo = 232,

        [Description("ERRO AO SALVAR SEGURADORA"), Category("CONSTATAMOS UM ERRO AO SALVAR A SEGURADORA SELECIONADA")]
        SalvarSeguradora = 233,

        [Description("ERRO AO INSERIR SEGURADORA"), Category("CONSTATAMOS UM ERRO AO INSERIR A SEGURADORA SELECIONADA")]
        InserirSeguradora = 234,

        [Description("ERRO AO SALVAR SÓCIO"), Category("CONSTATAMOS UM ERRO AO SALVAR O SÓCIO SELECIONADO")]
        SalvarSocio = 235,

        [Description("ERRO AO EXCLUIR SÓCIO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O SÓCIO SELECIONADO")]
        ExcluirSocio = 236,

        [Description("ERRO AO SALVAR TIPO VENDEDOR"), Category("CONSTATAMOS UM ERRO AO SALVAR O TIPO VENDEDOR SELECIONADO")]
        SalvarTipoVendedor = 237,

        [Description("ERRO AO EXCLUIR TIPO VENDEDOR"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O TIPO VENDEDOR SELECIONADO")]
        ExcluirTipoVendedor = 238,

        [Description("ERRO AO SALVAR USUÁRIO"), Category("CONSTATAMOS UM ERRO AO SALVAR O USUÁRIO SELECIONADO")]
        SalvarUsuario = 239,

        [Description("ERRO AO EXCLUIR USUÁRIO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O USUÁRIO SELECIONADO")]
        ExcluirUsuario = 240,

        [Description("ERRO AO SALVAR VENDEDOR"), Category("CONSTATAMOS UM ERRO AO SALVAR O VENDEDOR SELECIONADO")]
        SalvarVendedor = 241,

        [Description("ERRO AO EXCLUIR VENDEDOR"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O VENDEDOR SELECIONADO")]
        ExcluirVendedor = 242,

        [Description("ERRO AO SALVAR FORNECEDOR"), Category("CONSTATAMOS UM ERRO AO SALVAR O FORNECEDOR SELECIONADO")]
        SalvarFornecedor = 243,

        [Description("ERRO AO EXCLUIR FORNECEDOR"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O FORNECEDOR SELECIONADO")]
        ExcluirFornecedor = 244,

        [Description("ERRO AO SALVAR BANCO E CONTA"), Category("CONSTATAMOS UM ERRO AO SALVAR O BANCO E CONTA SELECIONADO")]
        SalvarBancoConta = 245,

        [Description("ERRO AO EXCLUIR BANCO E CONTA"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O BANCO E CONTA SELECIONADO")]
        ExcluirBancoConta = 246,

        [Description("ERRO AO SALVAR SALDO"), Category("CONSTATAMOS UM ERRO AO SALVAR O SALDO SELECIONADO")]
        SalvarSaldo = 247,

        [Description("ERRO AO EXCLUIR SALDO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O SALDO SELECIONADO")]
        ExcluirSaldo = 248,

        [Description("ERRO AO SALVAR CENTRO DE CUSTO"), Category("CONSTATAMOS UM ERRO AO SALVAR O CENTRO DE CUSTO SELECIONADO")]
        SalvarCentro = 249,

        [Description("ERRO AO SALVAR PLANO DE SERVIÇO"), Category("CONSTATAMOS UM ERRO AO SALVAR O PLANO DE SERVIÇO SELECIONADO")]
        SalvarPlano = 250,

        [Description("ERRO AO SALVAR PLANOS DE SERVIÇO"), Category("CONSTATAMOS UM ERRO AO SALVAR O PLANOS DE SERVIÇO SELECIONADO")]
        SalvarPlanos = 251,

        [Description("ERRO AO SALVAR ARQUIVO DIGITAL"), Category("CONSTATAMOS UM ERRO AO SALVAR O ARQUIVO DIGITAL SELECIONADO")]
        SalvarAd = 252,

        [Description("ERRO AO EXCLUIR ARQUIVO DIGITAL"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O ARQUIVO DIGITAL SELECIONADO")]
        ExcluirAd = 253,

        [Description("ERRO AO SALVAR MALA DIRETA"), Category("CONSTATAMOS UM ERRO AO SALVAR A MALA DIRETA SELECIONADA")]
        SalvarMalaDireta = 254,

        [Description("ERRO AO EXCLUIR MALA DIRETA"), Category("CONSTATAMOS UM ERRO AO EXCLUIR A MALA DIRETA SELECIONADA")]
        ExcluirMalaDireta = 255,

        [Description("ERRO AO SALVAR PARCEIRO"), Category("CONSTATAMOS UM ERRO AO SALVAR O PARCEIRO SELECIONADO")]
        SalvarParceiro = 256,

        [Description("ERRO AO EXCLUIR PARCEIRO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O PARCEIRO SELECIONADO")]
        ExcluirParceiro = 257,

        [Description("ERRO AO SALVAR PERMISSÕES DO USUÁRIO"), Category("CONSTATAMOS UM ERRO AO SALVAR AS PERMISSÕES DO USUÁRIO SELECIONADO")]
        SalvarPermissao = 258,

        [Description("ERRO AO SALVAR PROSPECÇÃO"), Category("CONSTATAMOS UM ERRO AO SALVAR A PROSPECÇÃO SELECIONADA")]
        SalvarProspeccao = 259,

        [Description("ERRO AO EXCLUIR PROSPECÇÃO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR A PROSPECÇÃO SELECIONADA")]
        ExcluirProspeccao = 260,

        [Description("ERRO AO SALVAR RESTRIÇÕES DO USUÁRIO"), Category("CONSTATAMOS UM ERRO AO SALVAR AS RESTRIÇÕES DO USUÁRIO SELECIONADO")]
        SalvarRestricao = 261,

        [Description("ERRO AO SALVAR OS DETALHES DO EXTRATO"), Category("CONSTATAMOS UM ERRO AO SALVAR OS DETALHES DO EXTRATO SELECIONADO")]
        SalvarDetalheExtrato = 262,

        [Description("ERRO AO SALVAR EXTRATO"), Category("CONSTATAMOS UM ERRO AO SALVAR O EXTRATO SELECIONADO")]
        SalvarExtrato = 263,

        [Description("ERRO AO EXCLUIR EXTRATO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O EXTRATO SELECIONADO")]
        ExcluirExtrato = 264,

        [Description("ERRO AO SALVAR TAREFA"), Category("CONSTATAMOS UM ERRO AO SALVAR A TAREFA SELECIONADA")]
        SalvarTarefa = 265,

        [Description("ERRO AO VALIDAR ANALITICO POR ID E TRILHAID"), Category("CONSTATAMOS UM ERRO AO VALIDAR ANALITICO POR ID E TRILHAID")]
        ValidarAnaliticoIdTrilhaId = 266,

        [Description("ERRO AO SALVAR TRILHA"), Category("CONSTATAMOS UM ERRO AO SALVAR A TRILHA SELECIONADA")]
        SalvarTrilha = 267,

        [Description("ERRO AO EXCLUIR TAREFA"), Category("CONSTATAMOS UM ERRO AO EXCLUIR A TAREFA SELECIONADA")]
        ExcluirTarefa = 268,

        [Description("ERRO AO SALVAR FASE"), Category("CONSTATAMOS UM ERRO AO SALVAR A FASE SELECIONADA")]
        SalvarFase = 269,

        [Description("ERRO AO EXCLUIR FASE"), Category("CONSTATAMOS UM ERRO AO EXCLUIR A FASE SELECIONADA")]
        ExcluirFase = 270,

        [Description("ERRO AO SALVAR VÍNCULO DE VENDEDOR COM USUÁRIO"), Category("CONSTATAMOS UM ERRO AO SALVAR O VÍNCULO DE VENDEDOR COM O USUÁRIO SELECIONADO")]
        SalvarVendedorUsuario = 271,

        [Description("ERRO AO EXCLUIR VÍNCULO DE VENDEDOR COM USUÁRIO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O VÍNCULO DE VENDEDOR COM O USUÁRIO SELECIONADO")]
        ExcluirVendedorUsuario = 272,

        [Description("ERRO AO EXCLUIR INSTALAÇÃO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR A INSTALAÇÃO SELECIONADA")]
        ExcluirInstalacao = 273,

        [Description("ERRO AO EXCLUIR ITEM"), Category("CONSTATAMOS UM ERRO AO EXCLUIR ITEM")]
        ExcluirItem = 274,

        [Description("ERRO AO EXCLUIR ITENS"), Category("CONSTATAMOS UM ERRO AO EXCLUIR ITENS")]
        ExcluirItens = 275,

        [Description("ERRO AO SALVAR ITENS"), Category("CONSTATAMOS UM ERRO AO SALVAR ITENS")]
        SalvarItens = 276,

        [Description("ERRO AO SALVAR EMPRESA"), Category("CONSTATAMOS UM ERRO AO SALVAR A EMPRESA SELECIONADA")]
        SalvarEmpresa = 277,

        [Description("ERRO AO SALVAR ARQUIVO ASSINTATURA DIGITAL"), Category("CONSTATAMOS UM ERRO AO SALVAR O ARQUIVO ENVIADO PARA ASSINATURA DIGITAL")]
        SalvarArquivoAssinado = 278,

        /// <summary>
        /// The entry operations take four consecutive numbers: save 279, update 280, include 281
        /// and delete 282. Each has a Category naming the selected entry with its own verb.
        /// </summary>
        [Description("ERRO AO SALVAR LANÇAMENTO"), Category("CONSTATAMOS UM ERRO AO SALVAR O LANÇAMENTO SELECIONADO")]
        SalvarLancamento = 279,

        [Description("ERRO AO ATUALIZAR LANÇAMENTO"), Category("CONSTATAMOS UM ERRO AO ATUALIZAR O LANÇAMENTO SELECIONADO")]
        AtualizarLancamento = 280,

        [Description("ERRO AO INCLUIR LANÇAMENTO"), Category("CONSTATAMOS UM ERRO AO INCLUIR O LANÇAMENTO SELECIONADO")]
        IncluirLancamento = 281,

        [Description("ERRO AO EXCLUIR LANÇAMENTO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O LANÇAMENTO SELECIONADO")]
        ExcluirLancamento = 282,

        [Description("ERRO AO TRANSFERIR"), Category("CONSTATAMOS UM ERRO NA TRANSFERÊNCIA SELECIONADA")]
        Transferir = 283,

        [Description("ERRO AO BUSCAR METAS DE SEGURADORAS"), Category("CONSTATAMOS UM ERRO AO BUSCAR METAS DE SEGURADORAS")]
        BuscarMetasSeguradora = 284,

        [Description("ERRO AO BUSCAR METAS DE VENDEDORES"), Category("CONSTATAMOS UM ERRO AO BUSCAR METAS DE VENDEDORES")]
        BuscarMetasVendedor = 285,

        [Description("ERRO AO BUSCAR CLIENTES ATIVOS/INATIVOS"), Category("CONSTATAMOS UM ERRO AO BUSCAR CLIENTES ATIVOS/INATIVOS")]
        BuscarClienteAtivosInativos = 286,

        /// <summary>
        /// Unlike most members, its Category repeats the Description word for word and does not
        /// open with "CONSTATAMOS". Anything that expects every Category to start that way does not
        /// hold here.
        /// </summary>
        [Description("ERRO AO VERIFICAR VERSÃO"), Category("ERRO AO VERIFICAR VERSÃO")]
        VerificarVersao = 287,

        /// <summary>
        /// Neither text begins with "ERRO AO" or "CONSTATAMOS". Both are the same two-word
        /// instruction, so this member's texts read as a prompt, not an error report.
        /// </summary>
        [Description("CONFIGURAR ARQUIVO DIGITAL"), Category("CONFIGURAR ARQUIVO DIGITAL")]
        CriarBancoAd = 288,

        [Description("ERRO AO BUSCAR EXPEDIÇÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR EXPEDIÇÃO")]
        BuscarExpedicao = 289,

        [Description("ERRO AO SALVAR EXPEDIÇÃO"), Category("CONSTATAMOS UM ERRO AO SALVAR A EXPEDIÇÃO SELECIONADA")]
        SalvarExpedicao = 290,

        [Description("ERRO AO EXCLUIR EXPEDIÇÃO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR A EXPEDIÇÃO SELECIONADA")]
        ExcluirExpedicao = 291,

        [Description("ERRO AO DESFAZER PARCELA"), Category("CONSTATAMOS UM ERRO AO DESFAZER PARCELA")]
        DesfazerParcela = 292,

        [Description("ERRO AO SINCRONIZAR APOLICES PENDENTES"), Category("CONSTATAMOS UM ERRO AO SINCRONIZAR APOLICES PENDENTES")]
        SincronizarApolicePendente = 293,

        /// <summary>
        /// The name says fetching, but both texts speak of generating the financial closing.
        /// </summary>
        [Description("ERRO AO GERAR FECHAMENTO FINANCEIRO"), Category("CONSTATAMOS UM ERRO AO GERAR FECHAMENTO FINANCEIRO")]
        BuscarFechamentoFinanceiro = 294,

        [Description("ERRO AO BUSCAR LICENCIAMENTOS POR PERIODO E FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR LICENCIAMENTOS POR PERIODO E FILTRO")]
        BuscarLicenciamentos = 295,

        [Description("ERRO AO BUSCAR PLANILHA COMPLETA POR ID DO DOCUMENTO"), Category("CONSTATAMOS UM ERRO AO BUSCAR A PLANILHA COMPLETA")]
        BuscarPlanilhaCompletaId = 296,

        [Description("ERRO AO BUSCAR CONFIGURAÇÕES"), Category("CONSTATAMOS UM ERRO AO BUSCAR CONFIGURAÇÕES")]
        BuscarConfiguracoes = 297,

        /// <summary>
        /// The name keeps its spelling as written. An int 298 converts to this member, and
        /// Enum.Parse accepts only this exact spelling.
        /// </summary>
        [Description("ERRO AO INCLUR CONFIGURACAO"), Category("CONSTATAMOS UM ERRO AO INCLUR CONFIGURACAO")]
        IncluirConfuguracao = 298,

        [Description("ERRO AO BUSCAR PARCELA PENDENTE DE PAGAMENTO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARCELA PENDENTE DE PAGAMENTO")]
        BuscarParcelaPendente = 299,

        [Description("ERRO AO SINCRONIZAR PARCELA PENDENTE"), Category("CONSTATAMOS UM ERRO AO SINCRONIZAR PARCELA PENDENTE")]
        SincronizarParcelaPendente = 300,

        [Description("ERRO AO BUSCAR PARAMETROS DO RELATORIO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARAMETROS DO RELATORIO SELECIONADO")]
        BuscarParametrosRelatorio = 301,

        [Description("ERRO AO BUSCAR PARAMETROS DE TOTALIZAÇÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PARAMETROS DE TOTALIZAÇÃO SELECIONADO")]
        BuscarParametrosTotalizacao = 302,

        [Description("ERRO AO SALVAR PARAMETROS DO RELATORIO"), Category("CONSTATAMOS UM ERRO AO SALVAR PARAMETROS DO RELATORIO SELECIONADO")]
        SalvarParametrosRelatorio = 303,

        [Description("ERRO AO SALVAR PARAMETROS DE TOTALIZAÇÃO"), Category("CONSTATAMOS UM ERRO AO SALVAR PARAMETROS DE TOTALIZAÇÃO SELECIONADO")]
        SalvarParametrosTotalizacao = 304,

        [Description("ERRO AO BUSCAR ITENS POR IDDOCUMENTO"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS ITENS")]
        BuscarItensIdDocumento = 305,

        [Description("ERRO AO SALVAR TIPO DE TAREFA"), Category("CONSTATAMOS UM ERRO AO SALVAR O TIPO DE TAREFA SELECIONADO")]
        SalvarTipoTarefa = 306,

        [Description("ERRO AO SALVAR STATUS DE PROSPECÇÃO"), Category("CONSTATAMOS UM ERRO AO SALVAR O STATUS DE PROSPECÇÃO")]
        SalvarStatusProspeccao = 307,

        [Description("ERRO AO BUSCAR TIPOS DE TAREFA"), Category("CONSTATAMOS UM ERRO AO BUSCAR TIPOS DE TAREFA")]
        BuscarTiposTarefa = 308,

        [Description("ERRO AO BUSCAR TAREFAS POR TIPO"), Category("CONSTATAMOS UM ERRO AO BUSCAR TAREFAS POR TIPO")]
        BuscarTarefasPorTipo = 309,

        [Description("ERRO AO BUSCAR PROSPECÇÕES POR STATUS"), Category("CONSTATAMOS UM ERRO AO BUSCAR PROSPECÇÕES POR STATUS")]
        BuscarProspeccoesPorStatus = 310,

        [Description("ERRO AO SALVAR VINCULO DE REPASSES"), Category("CONSTATAMOS UM ERRO AO SALVAR VINCULO DE REPASSES")]
        SalvarVinculoRepasse = 311,

        [Description("ERRO AO BUSCAR NOTAS FISCAIS"), Category("CONSTATAMOS UM ERRO AO BUSCAR NOTAS FISCAIS")]
        BuscarNotasFiscais = 312,

        [Description("ERRO AO SALVAR NOTA FISCAL"), Category("CONSTATAMOS UM ERRO AO SALVAR A NOTA FISCAL SELECIONADA")]
        SalvarNotaFiscal = 313,

        [Description("ERRO AO EXCLUIR NOTA FISCAL"), Category("CONSTATAMOS UM ERRO AO EXCLUIR A NOTA FISCAL SELECIONADO")]
        ExcluirNotaFiscal = 314,

        [Description("ERRO AO BUSCAR NOTAS FISCAIS NO RELATÓRIO"), Category("CONSTATAMOS UM ERRO AO BUSCAR NOTAS FISCAIS NO RELATÓRIO")]
        BuscarNotasFiscaisRelatorio = 315,

        [Description("ERRO AO BUSCAR PREVISÃO DE PAGAMENTO DE COMISSÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PREVISÃO DE PAGAMENTO DE COMISSÃO")]
        BuscarPrevisaoPagamentoComissao = 316,

        [Description("ERRO AO BUSCAR PARAMETROS DE IMPOSTO"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS PARAMETROS DE IMPOSTO")]
        BuscarImpostos = 317,

        [Description("ERRO AO SALVAR PARAMETROS DE IMPOSTO"), Category("CONSTATAMOS UM ERRO AO SALVAR O PARAMETRO DE IMPOSTO")]
        SalvarImposto = 318,

        [Description("ERRO AO BUSCAR LOG SISTEMA ANTIGO"), Category("CONSTATAMOS UM ERRO AO BUSCAR LOG DO SISTEMA ANTIGO")]
        BuscarLogAntigo = 319,

        /// <summary>
        /// SalvarAction at 320 has the same Category sentence as SalvarLog at 0. The Description
        /// here adds "DE AÇÃO", which is what separates the two in displayed text. The matching
        /// read is BuscarAction at 321.
        /// </summary>
        [Description("ERRO AO SALVAR LOG DE AÇÃO"), Category("CONSTATAMOS UM ERRO AO SALVAR O LOG DO PROCEDIMENTO EXECUTADO")]
        SalvarAction = 320,

        [Description("ERRO AO BUSCAR LOG DE UTILIZAÇÃO"), Category("CONSTATAMOS UM ERRO AO BUSCAR LOG DE UTILIZAÇÃO")]
        BuscarAction = 321,

        [Description("ERRO AO BUSCAR FATURAS POR NÚMERO"), Category("CONSTATAMOS UM ERRO AO BUSCAR FATURAS")]
        BuscarFaturaPorNumero = 322,
        /// <summary>
        /// This follows BuscarFaturaPorNumero at 322 without a blank line. Its value 323 still
        /// continues the sequence, because every number is written out and none depends on
        /// position.
        /// </summary>
        [Description("ERRO AO BUSCAR LANÇAMENTO PELO CÓDIGO BANCÁRIO"), Category("CONSTATAMOS UM ERRO AO BUSCAR LANÇAMENTO PELO CÓDIGO BANCÁRIO")]
        BuscarLancamentoCodigoBanco = 323,

        [Description("ERRO AO BUSCAR CLIENTES PARA PROSPECTAR"), Category("CONSTATAMOS UM ERRO AO BUSCAR OS CLIENTES PARA PROSPECTAR NOVAS VENDAS")]
        Prospectar = 324,

        [Description("ERRO AO TROCAR CLIENTE"), Category("CONSTATAMOS UM ERRO AO TROCAR APÓLICE DE UM CLIENTE PARA OUTRO")]
        TrocarCliente = 325,

        [Description("ERRO AO BUSCAR ORIGENS DO CLIENTE"), Category("CONSTATAMOS UM ERRO AO BUSCAR ORIGENS DO CLIENTE")]
        BuscarOrigensClienteId = 326,

        [Description("ERRO AO BUSCAR PLACAS POR PERIODO E FILTRO"), Category("CONSTATAMOS UM ERRO AO BUSCAR PLACAS POR PERIODO E FILTRO")]
        BuscarPlacas = 327,

        [Description("ERRO AO BUSCAR DATA DE NASCIMENTO"), Category("CONSTATAMOS UM ERRO AO BUSCAR DATA DE NASCIMENTO")]
        BuscarNascimento = 328,

        [Description("ERRO AO BUSCAR LANÇAMENTOS POR DATA LANÇAMENTO E STATUS"), Category("CONSTATAMOS UM ERRO AO BUSCAR LANÇAMENTOS POR DATA LANÇAMENTO")]
        BuscarLancamentosPorDataLancamento = 329,

        /// <summary>
        /// The Category here is the same sentence used by BuscarRiscosDiversosId at 62. Only the
        /// Description names the consortium.
        /// </summary>
        [Description("ERRO AO BUSCAR CONSORCIO POR ID"), Category("CONSTATAMOS UM ERRO AO BUSCAR O RISCOS DIVERSOS")]
        BuscarConsorcioId = 330,

        [Description("ERRO AO SALVAR CONSORCIO"), Category("CONSTATAMOS UM ERRO AO SALVAR O ITEM SELECIONADO")]
        SalvarConsorcio = 331,

        /// <summary>
        /// Unlike the other item deletions from 197 to 207, this deletion's Category names the
        /// consortium, not the selected item in general. Its save at 331 shares the generic item
        /// Category.
        /// </summary>
        [Description("ERRO AO EXCLUIR CONSORCIO"), Category("CONSTATAMOS UM ERRO AO EXCLUIR O CONSORCIO SELECIONADO")]
        ExcluirConsorcio = 332,

        /// <summary>
        /// Inesperado sits at 1000, leaving 333 to 999 unused. The gap is 1000 − 332 = 668. New
        /// operation members can take 333 onward without reaching this value. Reusing a number that
        /// is already taken compiles silently, but then ToString and Enum.GetName for that number
        /// may return either name.
        /// </summary>
        [Description("ERRO INESPERADO"), Category("CONSTATAMOS UM ERRO INESPERADO")]
        Inesperado = 1000,

        /// <summary>
        /// EspacoLivre follows Inesperado at 1001. Its Description only says "ERRO AO ATUALIZAR",
        /// while its Category gives the reason: there is not enough free disk space for the system
        /// update. Code that wants the cause must read the Category, not the Description.
        /// </summary>
        [Description("ERRO AO ATUALIZAR"), Category("CONSTATAMOS QUE NÃO HÁ ESPAÇO LIVRE EM DISCO SUFICENTE PARA A ATUALIZAÇÃO DO SISTEMA.")]
        EspacoLivre = 1001,
    }
}
