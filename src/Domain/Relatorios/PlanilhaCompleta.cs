/*
 * Holds one flat row of a report that joins a document (proposal, policy, endorsement), its
 * premiums and commission, the client and a contact, insured items of several kinds (auto,
 * property, hail, aircraft, miscellaneous risks, life), a claim, a prospect, a task and a
 * consortium share. Each property of PlanilhaCompleta carries a System.ComponentModel Description
 * attribute whose text is a Portuguese column heading, readable through reflection or
 * TypeDescriptor apart from the property name. Most value types are nullable, so null marks an
 * absent value, while the few non-nullable ones read 0 or false when never set. SinteticModel and
 * SinteticModelList are small holders pairing a hint string with one value or a list of values. No
 * type here validates, computes or links its values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Gestor.Model.Domain.Relatorios
{
    /// <summary>
    /// There is no constructor, so every string and nullable property starts as null and a row is
    /// filled one property at a time through public setters that neither check nor transform the
    /// value. Headings come from the attribute, not the name: renaming a property keeps its
    /// heading, while editing the Description text changes it.
    /// </summary>
    public class PlanilhaCompleta
    {
        /// <summary>
        /// Document numbers are strings rather than numeric types, so leading zeros, letters and
        /// separators keep their exact text; null and empty values are accepted as they are.
        /// </summary>
        [Description("PROPOSTA")]
        public string NumeroProposta{ get; set; }
        [Description("APÓLICE")]
        public string NumeroApolice { get; set; }
        /// <summary>
        /// PEDIDO ENDOSSO and ENDOSSO are separate columns, so the request number and the
        /// endorsement number can each be set or null on their own.
        /// </summary>
        [Description("PEDIDO ENDOSSO")]
        public string NumeroPedidoEndosso { get; set; }
        [Description("ENDOSSO")]
        public string NumeroEndosso { get; set; }
        [Description("STATUS")]
        public string Status { get; set; }
        /// <summary>
        /// Status and TipoRecebimento are free text; no enumeration limits what they hold.
        /// </summary>
        [Description("TIPO DO RECEBIMENTO")]
        public string TipoRecebimento { get; set; }
        /// <summary>
        /// The dates are DateTime?, so a document with no issue date keeps null rather than
        /// DateTime.MinValue. The property under the heading TRANSMISSÃO is named Remessa, so a
        /// search by heading and a search by name lead to different words.
        /// </summary>
        [Description("EMISSÃO")]
        public DateTime? Emissao { get; set; }
        [Description("VIGÊNCIA INICIAL")]
        public DateTime? VigenciaInicial { get; set; }
        [Description("VIGÊNCIA FINAL")]
        public DateTime? VigenciaFinal { get; set; }
        [Description("TRANSMISSÃO")]
        public DateTime? Remessa { get; set; }
        /// <summary>
        /// Amounts use decimal?, which keeps exact base-ten cents (0.10 + 0.20 is exactly 0.30),
        /// and null tells an unknown amount apart from zero. Nothing ties ComissaoGerada to
        /// Comissao or PremioTotal to its parts; each column holds whatever was assigned.
        /// </summary>
        [Description("COMISSÃO")]
        public decimal? Comissao { get; set; }
        [Description("COMISSÃO GERADA")]
        public decimal? ComissaoGerada { get; set; }
        [Description("LÍQUIDO FATURA")]
        public decimal? LiquidoFatura { get; set; }
        [Description("PRÊMIO LÍQUIDO")]
        public decimal? PremioLiquido { get; set; }
        [Description("PRÊMIO TOTAL")]
        public decimal? PremioTotal { get; set; }
        [Description("TOTAL FATURA")]
        public decimal? TotalFatura { get; set; }
        /// <summary>
        /// Unlike its neighbours this is a non-nullable bool, so the column can only answer true or
        /// false, and a row that never sets it reads false.
        /// </summary>
        [Description("COMISSÃO ADICIONAL")]
        public bool AdicionalComiss { get; set; }
        [Description("PRÊMIO ADICIONAL")]
        public decimal? PremioAdicional { get; set; }
        [Description("PRÊMIO CUSTO")]
        public decimal? PremioCusto { get; set; }
        [Description("IOF")]
        public decimal? Iof { get; set; }
        /// <summary>
        /// NumParcelas is int? and ValorParcela is decimal?; the class does not multiply them or
        /// compare the product with PremioTotal, so 3 installments of 100.00 beside a total of
        /// 310.00 are stored just as given.
        /// </summary>
        [Description("NÚMERO DE PARCELAS")]
        public int? NumParcelas { get; set; }
        [Description("VALOR PARCELAS")]
        public decimal? ValorParcela { get; set; }
        [Description("FORMA DE PAGAMENTO")]
        public string FormaPagamento { get; set; }
        [Description("SEGURADORA")]
        public string Seguradora { get; set; }
        [Description("RAMO")]
        public string Ramo { get; set; }
        [Description("SEGURADORA ANTERIOR")]
        public string SeguradoraAnterior { get; set; }
        /// <summary>
        /// IdDocumento is a non-nullable long, so a row never linked to a document reads 0 here,
        /// not null; any reader treating 0 as "no document" depends on that default.
        /// </summary>
        [Description("CÓDIGO DOCUMENTO")]
        public long IdDocumento { get; set; }
        [Description("NEGÓCIO CORRETORA")]
        public string Negocio { get; set; }
        /// <summary>
        /// The five stipulator columns are numbered slots, not a collection: a row can carry at
        /// most five, and unused slots stay null.
        /// </summary>
        [Description("ESTIPULANTE 1 DOCUMENTO")]
        public string Estipulante { get; set; }
        [Description("ESTIPULANTE 2 DOCUMENTO")]
        public string Estipulante2 { get; set; }
        [Description("ESTIPULANTE 3 DOCUMENTO")]
        public string Estipulante3 { get; set; }
        [Description("ESTIPULANTE 4 DOCUMENTO")]
        public string Estipulante4 { get; set; }
        [Description("ESTIPULANTE 5 DOCUMENTO")]
        public string Estipulante5 { get; set; }
        [Description("VENDEDOR PRINCIPAL")]
        public string Vendedor { get; set; }
        [Description("DATA CONTROLE")]
        public DateTime? DataControle { get; set; }
        [Description("PRODUTO")]
        public string Produto { get; set; }
        [Description("DOCUMENTO SINISTRADO")]
        public string DocumentoSinistrado{ get; set; }
        /// <summary>
        /// QtdeSinistro is a plain int, so it reads 0 when never set, and "no claims" looks the
        /// same as "not counted"; QtdeEndosso below behaves the same way.
        /// </summary>
        [Description("QUANTIDADE DE SINISTROS")]
        public int QtdeSinistro { get; set; }
        [Description("FRANQUIA DA APÓLICE")]
        public decimal? ValorFranquiaApolice { get; set; }
        /// <summary>
        /// Writing set before get changes nothing in C#; QtdeEndosso is an ordinary auto-property
        /// like the rest.
        /// </summary>
        [Description("QUANTIDADE DE ENDOSSOS")]
        public int QtdeEndosso { set; get; }
        [Description("OBSERVAÇÃO DOCUMENTO")]
        public string ObservacaoDocumento { get; set; }
        /// <summary>
        /// The client block starts here; dates such as NascimentoCliente are nullable DateTime
        /// values and keep any time-of-day part the caller assigns.
        /// </summary>
        [Description("NOME DO CLIENTE")]
        public string NomeCliente { get; set; }
        [Description("NASCIMENTO")]
        public DateTime? NascimentoCliente { get; set; }
        [Description("SEXO")]
        public string SexoCliente { get; set; }
        [Description("ESTADO CIVIL")]
        public string EstadoCivilCliente { get; set; }
        [Description("DOCUMENTO PRINCIPAL")]
        public string DocumentoCliente { get; set; }
        [Description("IDENTIDADE")]
        public string IdentidadeCliente { get; set; }
        [Description("EMISSOR")]
        public string EmissorCliente { get; set; }
        [Description("ESTADO EMISSOR")]
        public string EstadoEmissorCliente { get; set; }
        [Description("EXPEDIÇÃO")]
        public DateTime? ExpedicaoCliente { get; set; }
        [Description("HIBILITAÇÃO")]
        public string HabilitacaoCliente { get; set; }
        [Description("PRIMEIRA HABILITAÇÃO")]
        public DateTime? PrimeiraHabilitacaoCliente { get; set; }
        [Description("VENCIMENTO DA HABILITAÇÃO")]
        public DateTime? VencimentoHabilitacaoCliente { get; set; }
        [Description("CATEGORIA DA HABILITAÇÃO")]
        public string CategoriaHabilitacaoCliente { get; set; }
        [Description("CLIENTE DESDE")]
        public DateTime? ClienteDesde { get; set; }
        /// <summary>
        /// Phones are split into prefix and number pairs, Prefixo1 with Telefone1 and so on, held
        /// as strings so leading zeros and formatting characters survive.
        /// </summary>
        [Description("PARENTESCO")]
        public string Parentesco { get; set; }
        [Description("PREFIXO1")]
        public string Prefixo1 { get; set; }
        [Description("TELEFONE1")]
        public string Telefone1 { get; set; }
        [Description("PREFIXO2")]
        public string Prefixo2 { get; set; }
        [Description("TELEFONE2")]
        public string Telefone2 { get; set; }
        [Description("PREFIXO3")]
        public string Prefixo3 { get; set; }
        [Description("TELEFONE3")]
        public string Telefone3 { get; set; }
        [Description("E-MAIL1")]
        public string Email1 { get; set; }
        [Description("E-MAIL2")]
        public string Email2 { get; set; }
        /// <summary>
        /// Address parts, Numero included, are strings, so values such as "S/N" or "12A" fit.
        /// </summary>
        [Description("CEP")]
        public string Cep { get; set; }
        [Description("ENDEREÇO")]
        public string Endereco { get; set; }
        [Description("NÚMERO")]
        public string Numero { get; set; }
        [Description("COMPLEMENTO")]
        public string Complemento { get; set; }
        [Description("BAIRRO")]
        public string Bairro { get; set; }
        [Description("CIDADE")]
        public string Cidade { get; set; }
        [Description("ESTADO")]
        public string Estado { get; set; }
        [Description("C.E.I.")]
        public string CeiCliente { get; set; }
        [Description("R.N.E.")]
        public string RneCliente { get; set; }
        [Description("ATIVIDADE")]
        public string AtividadeCliente { get; set; }
        [Description("PROFISSÃO")]
        public string ProfissaoCliente { get; set; }
        /// <summary>
        /// Bank, agency and account are strings, which keeps leading zeros in agency and account
        /// numbers.
        /// </summary>
        [Description("BANCO")]
        public string BancoCliente { get; set; }
        [Description("AGÊNCIA")]
        public string AgenciaCliente { get; set; }
        [Description("CONTA")]
        public string ContaCliente { get; set; }
        /// <summary>
        /// FalecidoCliente is a string rather than a bool, so it holds whatever text is assigned
        /// instead of a fixed yes or no.
        /// </summary>
        [Description("FALECIDO")]
        public string FalecidoCliente { get; set; }
        /// <summary>
        /// The contact block repeats part of the client layout under headings ending in DO CONTATO,
        /// so both people's columns can sit in one row.
        /// </summary>
        [Description("NOME DO CONTATO")]
        public string NomeContato { get; set; }
        [Description("NASCIMENTO DO CONTATO")]
        public DateTime? NascimentoContato { get; set; }
        [Description("DOCUMENTO DO CONTATO")]
        public string DocumentoContato { get; set; }
        [Description("IDENTIDADE DO CONTATO")]
        public string IdentidadeContato { get; set; }
        [Description("EXPEDIÇÃO DO CONTATO")]
        public DateTime? ExpedicaoContato { get; set; }
        [Description("PREFIXO DO CONTATO")]
        public string PrefixoContato { get; set; }
        [Description("TELEFONE DO CONTATO")]
        public string TelefoneContato { get; set; }
        [Description("E-MAIL DO CONTATO")]
        public string EmailContato { get; set; }
        [Description("HABILITAÇÃO DO CONTATO")]
        public string HabilitacaoContato { get; set; }
        [Description("PRIMEIRA HABILITAÇÃO DO CONTATO")]
        public DateTime? PrimeiraHabilitacaoContato { get; set; }
        [Description("BANCO DO CONTATO")]
        public string BancoContato { get; set; }
        [Description("AGÊNCIA DO CONTATO")]
        public string AgenciaContato { get; set; }
        [Description("CONTA DO CONTATO")]
        public string ContaContato { get; set; }
        [Description("OBSERVAÇÃO")]
        public string ObservacaoCliente { get; set; }
        [Description("PASTA")]
        public string PastaCliente { get; set; }
        /// <summary>
        /// Item columns follow. One row has columns for every item kind at once, and nothing in the
        /// class ties which block is filled to the kind of item; unfilled columns stay null.
        /// </summary>
        [Description("DESCRIÇÃO DO ITEM")]
        public string DescricaoItem { get; set; }
        [Description("ITEM SINISTRADO")]
        public string SinistradoItem { get; set; }
        [Description("STATUS DO ITEM")]
        public string StatusItem { get; set; }
        [Description("OBSERVAÇÃO DO ITEM")]
        public string ObsItem { get; set; }
        [Description("FROTA")]
        public string Frota { get; set; }
        /// <summary>
        /// Vehicle fields are strings even for years: AnoFab and AnoMod hold text such as "2020",
        /// while AnoFabAero further down is int? under the same heading ANO DE FABRICAÇÃO.
        /// </summary>
        [Description("CÓDIGO FIPE")]
        public string CodFipe { get; set; }
        [Description("COMBUSTÍVEL")]
        public string Combustivel { get; set; }
        /// <summary>
        /// The heading MODELO is also used by ModeloAero, so a heading alone does not identify a
        /// property, and code mapping headings back to properties must handle repeats.
        /// </summary>
        [Description("MODELO")]
        public string Modelo { get; set; }
        [Description("FABRICANTE")]
        public string Fabricante { get; set; }
        [Description("CATEGORIA")]
        public string Categoria { get; set; }
        [Description("CHASSI")]
        public string Chassi { get; set; }
        [Description("PLACA")]
        public string Placa { get; set; }
        [Description("ANO DE FABRICAÇÃO")]
        public string AnoFab { get; set; }
        [Description("ANO DO MODELO")]
        public string AnoMod { get; set; }
        [Description("RENAVAM")]
        public string Renavam { get; set; }
        [Description("CAPACIDADE")]
        public string Capacidade { get; set; }
        [Description("PORTAS")]
        public string Portas { get; set; }
        [Description("COR")]
        public string Cor { get; set; }
        [Description("OBSERVAÇÃO DO AUTO")]
        public string ObsAuto { get; set; }
        [Description("OBSERVAÇÃO DE VIDA")]
        public string ObsVida { get; set; }
        [Description("REGIÃO DE CIRCULAÇÃO")]
        public string RegCirc { get; set; }
        [Description("TABELA DE REFERÊNCIA")]
        public string TabelaRef { get; set; }
        /// <summary>
        /// Bonus, PorcRef and ValorDeterminado are decimal? with no scale fixed here, so a
        /// percentage is stored exactly as the caller gives it.
        /// </summary>
        [Description("BÔNUS")]
        public decimal? Bonus { get; set; }
        [Description("PORCENTAGEM DE REFERÊNCIA")]
        public decimal? PorcRef { get; set; }
        [Description("VALOR DETERMINADO")]
        public decimal? ValorDeterminado { get; set; }
        [Description("CI")]
        public string Ci { get; set; }
        [Description("CEP PERNOITE")]
        public string CepPernoite { get; set; }
        /// <summary>
        /// Financiado, ZeroKm, Isencao, Pcd and Correcao are strings rather than bools, so these
        /// flags carry free text with no fixed set of values.
        /// </summary>
        [Description("FINANCIADO")]
        public string Financiado { get; set; }
        [Description("ZERO KM")]
        public string ZeroKm { get; set; }
        [Description("INSENÇÃO")]
        public string Isencao { get; set; }
        [Description("PCD")]
        public string Pcd { get; set; }
        [Description("CORREÇÃO")]
        public string Correcao { get; set; }
        /// <summary>
        /// Coverages come as triples of premium, LMI and deductible, each nullable and not grouped
        /// in a type, so adding a coverage means adding three properties and three headings in the
        /// same pattern.
        /// </summary>
        [Description("DANOS MATERIAIS PREMIO")]
        public decimal? DanosMateriasPremios { get; set; }
        [Description("DANOS MATERIAIS LMI")]
        public decimal? DanosMateriasLmi { get; set; }
        [Description("DANOS MATERIAIS FRANQUIA")]
        public decimal? DanosMateriasFranquia { get; set; }
        [Description("DANOS MORAIS PREMIO")]
        public decimal? DanosMoraisPremios { get; set; }
        [Description("DANOS MORAIS LMI")]
        public decimal? DanosMoraisLmi { get; set; }
        [Description("DANOS MORAIS FRANQUIA")]
        public decimal? DanosMoraisFranquia { get; set; }
        [Description("DANOS CORPORAIS PREMIO")]
        public decimal? DanosCorporaisPremios { get; set; }
        [Description("DANOS CORPORAIS LMI")]
        public decimal? DanosCorporaisLmi { get; set; }
        [Description("DANOS CORPORAIS FRANQUIA")]
        public decimal? DanosCorporaisFranquia { get; set; }
        [Description("ACIDENTES PASSAGEIRO PREMIO")]
        public decimal? AppPremios { get; set; }
        [Description("ACIDENTES PASSAGEIRO LMI")]
        public decimal? AppLmi { get; set; }
        [Description("ACIDENTES PASSAGEIRO FRANQUIA")]
        public decimal? AppFranquia { get; set; }
        [Description("CARRO RESERVA PREMIO")]
        public decimal? CarroReservaPremios { get; set; }
        [Description("CARRO RESERVA LMI")]
        public decimal? CarroReservaLmi { get; set; }
        [Description("CARRO RESERVA FRANQUIA")]
        public decimal? CarroReservaFranquia { get; set; }
        /// <summary>
        /// CarroReservaObs is the only text member of the coverage block.
        /// </summary>
        [Description("CARRO RESERVA OBS")]
        public string CarroReservaObs { get; set; }
        /// <summary>
        /// The item address repeats the client address layout under DO ITEM headings, so the
        /// client's address and the item's address fit in one row.
        /// </summary>
        [Description("ENDEREÇO DO ITEM")]
        public string EnderecoItem { get; set; }
        [Description("NÚMERO DO ITEM")]
        public string NumeroItem { get; set; }
        [Description("COMPLEMENTO DO ITEM")]
        public string ComplementoItem { get; set; }
        [Description("BAIRRO DO ITEM")]
        public string BairroItem { get; set; }
        [Description("CIDADE DO ITEM")]
        public string CidadeItem { get; set; }
        [Description("UF DO ITEM")]
        public string UfItem { get; set; }
        [Description("CEP DO ITEM")]
        public string CepItem { get; set; }
        [Description("TIPO DE RESIDÊNCIA DO ITEM")]
        public string TipoResidenciaPatrimonial { get; set; }
        [Description("BENS DO ITEM")]
        public string BensPatrimonial { get; set; }
        /// <summary>
        /// ObsItem, ObsPatrimonial and ObsGranizo all carry the heading OBSERVAÇÃO DO ITEM, so
        /// three columns share identical heading text.
        /// </summary>
        [Description("OBSERVAÇÃO DO ITEM")]
        public string ObsPatrimonial { get; set; }
        [Description("OBSERVAÇÃO DO ITEM")]
        public string ObsGranizo { get; set; }
        [Description("CULTURA DO GRANIZO")]
        public string CulturaGranizo { get; set; }
        [Description("SÍTIO DO GRANIZO")]
        public string SitioGranizo { get; set; }
        /// <summary>
        /// The federal and state subsidies are separate decimal? values; the class neither sums
        /// them nor relates them to any premium.
        /// </summary>
        [Description("SUBSÍDIO FEDERAL DO GRANIZO")]
        public decimal? SubFedGranizo { get; set; }
        [Description("SUBSÍDIO ESTADUAL DO GRANIZO")]
        public decimal? SubEstGranizo { get; set; }
        [Description("IMOBILIÁRIA DO ITEM")]
        public string ImobiliariaPatrimonial { get; set; }
        [Description("CONTATO DO ITEM")]
        public string ContatoPatrimonial { get; set; }
        /// <summary>
        /// Tenants are three numbered slots; only the first has a second DDD and phone pair, so
        /// Ddd2Locatario and Telefone2Locatario have no counterpart for the second and third.
        /// </summary>
        [Description("PRIMEIRO LOCATÁRIO")]
        public string Locatario { get; set; }
        [Description("DOCUMENTO PRIMEIRO LOCATÁRIO")]
        public string DocumentoLocatario { get; set; }
        [Description("DDD PRIMEIRO LOCATÁRIO")]
        public string DddLocatario { get; set; }
        [Description("TELEFONE PRIMEIRO LOCATÁRIO")]
        public string TelefoneLocatario { get; set; }
        [Description("DDD 2 PRIMEIRO LOCATÁRIO")]
        public string Ddd2Locatario { get; set; }
        [Description("TELEFONE 2 PRIMEIRO LOCATÁRIO")]
        public string Telefone2Locatario { get; set; }
        [Description("SEGUNDO LOCATÁRIO")]
        public string Locatario2 { get; set; }
        [Description("DOCUMENTO SEGUNDO LOCATÁRIO")]
        public string DocumentoLocatario2 { get; set; }
        [Description("DDD SEGUNDO LOCATÁRIO")]
        public string DddLocatario2 { get; set; }
        [Description("TELEFONE SEGUNDO LOCATÁRIO")]
        public string TelefoneLocatario2 { get; set; }
        [Description("TERCEIRO LOCATÁRIO")]
        public string Locatario3 { get; set; }
        [Description("DOCUMENTO TERCEIRO LOCATÁRIO")]
        public string DocumentoLocatario3 { get; set; }
        [Description("DDD TERCEIRO LOCATÁRIO")]
        public string DddLocatario3 { get; set; }
        [Description("TELEFONE TERCEIRO LOCATÁRIO")]
        public string TelefoneLocatario3 { get; set; }
        /// <summary>
        /// AreaGranizo here and AreaRiscos further down both use the heading ÁREA.
        /// </summary>
        [Description("ÁREA")]
        public string AreaGranizo { get; set; }
        /// <summary>
        /// Aircraft columns end in Aero; TripulantesAero and PassageirosAero are int?, so null
        /// means unknown while 0 means none.
        /// </summary>
        [Description("FABRICANTE AERONÁUTICO")]
        public string FabricanteAero { get; set; }
        [Description("MODELO")]
        public string ModeloAero { get; set; }
        [Description("SÉRIE DE REGISTRO")]
        public string SerieAero { get; set; }
        [Description("NOME PREFIXO")]
        public string NomeAero { get; set; }
        [Description("ANO DE FABRICAÇÃO")]
        public int? AnoFabAero { get; set; }
        [Description("TRIPULANTES")]
        public int? TripulantesAero { get; set; }
        [Description("PASSAGEIROS")]
        public int? PassageirosAero { get; set; }
        [Description("MARINA AÉREO")]
        public string MarinaAero { get; set; }
        [Description("PESO")]
        public decimal? PesoAero { get; set; }
        [Description("CERTIFICADO")]
        public string CertificadoAero { get; set; }
        /// <summary>
        /// VistoriaAero is the only date in the aircraft block and is nullable like the other
        /// dates.
        /// </summary>
        [Description("VISTORIA")]
        public DateTime? VistoriaAero { get; set; }
        [Description("CASCO")]
        public string CascoAero { get; set; }
        [Description("NAVEGAÇÃO")]
        public string NavegacaoAero { get; set; }
        [Description("OBSERVAÇÃO DO AERO")]
        public string ObsAero { get; set; }
        /// <summary>
        /// The miscellaneous-risk block reuses the federal and state subsidy pair seen in the hail
        /// block, under its own headings.
        /// </summary>
        [Description("OBSERVAÇÃO RISCOS DIVERSOS")]
        public string ObsRiscos { get; set; }
        [Description("SUBSÍDIO FEDERAL RISCOS DIVERSOS")]
        public decimal? SubFedRiscos { get; set; }
        [Description("SUBSÍDIO ESTADUAL RISCOS DIVERSOS")]
        public decimal? SubEstRiscos { get; set; }
        [Description("ÁREA")]
        public string AreaRiscos { get; set; }
        /// <summary>
        /// For the life plan, counts of partners and employees are int? and capitals are decimal?;
        /// no capital per person is derived here.
        /// </summary>
        [Description("PLANO")]
        public string PlanoVida { get; set; }
        [Description("SÓCIOS")]
        public int? SociosVida { get; set; }
        [Description("FUNCIONÁRIOS")]
        public int? FuncionariosVida { get; set; }
        [Description("CAPITAL SÓCIO")]
        public decimal? CapitalSociosVida { get; set; }
        [Description("CAPITAL FUNCIONÁRIOS")]
        public decimal? CapitalFuncionariosVida { get; set; }
        /// <summary>
        /// Profile columns describe another person with their own headings; CEPPernoitePerfil and
        /// CEPCirculacaoPerfil are separate from the item-level CepPernoite.
        /// </summary>
        [Description("NOME PERFIL")]
        public string NomePerfil { get; set; }
        [Description("CPF PERFIL")]
        public string CpfPerfil { get; set; }
        [Description("NASCIMENTO PERFIL")]
        public DateTime? NascimentoPerfil { get; set; }
        [Description("SEXO PERFIL")]
        public string SexoPerfil { get; set; }
        [Description("ESTADO CIVIL PERFIL")]
        public string EstadoCivilPerfil { get; set; }
        [Description("CEP PERNOITE PERFIL")]
        public string CEPPernoitePerfil { get; set; }
        [Description("CEP CIRCULAÇÃO PERFIL")]
        public string CEPCirculacaoPerfil { get; set; }
        /// <summary>
        /// The claim block stores each amount independently; for example ValorPago may be set above
        /// ValorLiberado, and the class does not compare them.
        /// </summary>
        [Description("DESCRIÇÃO DO SINISTRO")]
        public string DescricaoSinistro { get; set; }
        [Description("NÚMERO DO SINISTRO")]
        public string NumeroSinistro { get; set; }
        /// <summary>
        /// Claim dates are independent nullable values; nothing checks that DataSinistro comes
        /// before DataReclamacao or DataLiquidacao.
        /// </summary>
        [Description("DATA RECLAMAÇÃO")]
        public DateTime? DataReclamacao { get; set; }
        [Description("DATA LIQUIDAÇÃO")]
        public DateTime? DataLiquidacao { get; set; }
        [Description("DATA DO SINISTRO")]
        public DateTime? DataSinistro { get; set; }
        [Description("OBSERVAÇÃO DO SINISTRO")]
        public string ObsSinistro { get; set; }
        [Description("MOTIVO DO SINISTRO")]
        public string MotivoSinistro { get; set; }
        [Description("VALOR DO SINISTRO")]
        public decimal? ValorSinistro { get; set; }
        [Description("VALOR FRANQUIA")]
        public decimal? ValorFranquiaSinistro { get; set; }
        [Description("VALOR ORÇADO")]
        public decimal? ValorOrcado { get; set; }
        [Description("VALOR LIBERADO")]
        public decimal? ValorLiberado { get; set; }
        [Description("VALOR PAGO")]
        public decimal? ValorPago { get; set; }
        [Description("VALOR SALVO")]
        public decimal? ValorSalvo { get; set; }
        /// <summary>
        /// Prospect and task columns are single-valued, so a row shows at most one task and one
        /// prospect.
        /// </summary>
        [Description("TIPO DA PROSPECÇÃO")]
        public string TipoProspeccao { get; set; }
        [Description("OBSERVAÇÕES DA PROSPECÇÃO")]
        public string ObsProspeccao { get; set; }
        [Description("TITULO DA TAREFA")]
        public string TituloTarefa { get; set; }
        [Description("DESCRIÇÃO DA TAREFA")]
        public string DescricaoTarefa { get; set; }
        [Description("AGENDAMENTO DA TAREFA")]
        public DateTime? AgendamentoTarefa { get; set; }
        /// <summary>
        /// The consortium columns end the row; Grupo and Cota are strings and ValorCredito is the
        /// only amount.
        /// </summary>
        [Description("BENS/CONSORCIO")]
        public string BensConsorcio { get; set; }
        [Description("GRUPO")]
        public string Grupo { get; set; }
        [Description("COTA")]
        public string Cota { get; set; }
        [Description("VALOR CRÉDITO")]
        public decimal? ValorCredito { get; set; }
    }

    /// <summary>
    /// SinteticModel pairs a hint string with one value of any type. DescriptionField is a plain
    /// string, and nothing links it to a Description attribute.
    /// </summary>
    public class SinteticModel
    {
        public string Hint { get; set; }
        /// <summary>
        /// Value is object, so value types are boxed, and reading one back needs an unboxing cast
        /// of the exact stored type: storing int 5 and casting with (decimal)Value throws
        /// InvalidCastException, while (int)Value works.
        /// </summary>
        public object Value { get; set; }
        public string DescriptionField { get; set; }
    }
    /// <summary>
    /// SinteticModelList pairs a hint with several values; with no constructor, Value starts null
    /// and must be given a list before items are added, or Add throws NullReferenceException.
    /// </summary>
    public class SinteticModelList
    {
        public string Hint { get; set; }
        /// <summary>
        /// Elements are boxed objects, so the exact-type unboxing rule described for
        /// SinteticModel.Value applies to each item.
        /// </summary>
        public List<object> Value { get; set; }
    }
}
