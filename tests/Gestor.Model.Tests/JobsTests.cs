/*
 * Most tests build a valid record, assert that its checks return nothing, then break one or two
 * fields and assert the exact keys and messages. Other tests check audit differences, log rows,
 * enum labels, the codes in calculation JSON, the sign-on user mapping, deep copies and the
 * network clock. NovoCliente, NovaApolice and NovoItemAuto build the shared valid fixtures. Pares
 * writes the expected lists, and Assert.Equal compares them in order, so a new message or a
 * reordering in any Validate fails these tests.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Gestor.Model.API;
using Gestor.Model.CalculoWeb;
using Gestor.Model.CalculoWeb.Auto;
using Gestor.Model.Common;
using Gestor.Model.Converter;
using Gestor.Model.Domain.Agendamentos;
using Gestor.Model.Domain.Ferramentas;
using Gestor.Model.Domain.Financeiro;
using Gestor.Model.Domain.Seguros;
using Gestor.Model.Resources;
using Gestor.Model.Validation;
using Newtonsoft.Json;
using Xunit;

namespace Gestor.Model.Tests
{
    /// <summary>
    /// One test a job of JOBS.md, through the entry points that the program calls. The NTP
    /// collection's stubs/NtpServer gives Cliente.Validate and GetNetworkTime their time.
    /// </summary>
    [Collection(ColecaoNtp.Nome)]
    public class JobsTests
    {
        /// <summary>
        /// Turns alternating key and message arguments into pairs.
        /// </summary>
        public static List<KeyValuePair<string, string>> Pares(params string[] chavesEMensagens)
        {
            // Length / 2 rounds down, so an unpaired last argument is dropped, and no arguments
            // give an empty list.
            return Enumerable.Range(0, chavesEMensagens.Length / 2)
                .Select(i => new KeyValuePair<string, string>(chavesEMensagens[2 * i], chavesEMensagens[2 * i + 1]))
                .ToList();
        }

        public static Cliente NovoCliente()
        {
            var cliente = new Cliente
            {
                Id = 7,
                Nome = "Ana Silva",
                DocumentoPrincipal = TipoDocumento.Cpf,
                Documento = "529.982.247-25",
                Nascimento = new DateTime(1980, 5, 10),
                Emissor = "SSP/SP",
                Enderecos = new ObservableCollection<ClienteEndereco>
                {
                    new ClienteEndereco { Cep = "01310-100", Endereco = "Av. Paulista", Numero = "1000", Bairro = "Bela Vista", Cidade = "São Paulo", Estado = "SP" }
                },
                Telefones = new ObservableCollection<ClienteTelefone>
                {
                    new ClienteTelefone { Prefixo = "11", Numero = "91234-5678", Tipo = TipoTelefone.Celular }
                },
                Emails = new ObservableCollection<ClienteEmail> { new ClienteEmail { Email = "ana@corretora.com.br" } },
                Contatos = new ObservableCollection<MaisContato> { new MaisContato { Nome = "Rui Silva", Parentesco = Parentesco.Conjuge } },
            };
            // Vinculos is set after the initializer because the link's Cliente1 must point back to
            // this client, which does not exist until the initializer has finished. Bia is the
            // second side of the link, and J8 reuses her.
            cliente.Vinculos = new ObservableCollection<ClienteVinculo>
            {
                new ClienteVinculo { Cliente1 = cliente, Cliente2 = new Cliente { Id = 8, Nome = "Bia Silva" }, Parentesco = ParentescoVinculo.MaePai }
            };
            return cliente;
        }

        private static List<KeyValuePair<string, string>> ValidarCliente(Cliente cliente)
        {
            // The client's own messages come first, then those of each address, phone, e-mail,
            // contact and link in that order. Expected lists in the tests must follow this order.
            return cliente.Validate()
                .Concat(cliente.Enderecos.SelectMany(x => x.Validate()))
                .Concat(cliente.Telefones.SelectMany(x => x.Validate()))
                .Concat(cliente.Emails.SelectMany(x => x.Validate()))
                .Concat(cliente.Contatos.SelectMany(x => x.Validate()))
                .Concat(cliente.Vinculos.SelectMany(x => x.Validate()))
                .ToList();
        }

        [Fact]
        public void J1_cliente_valido_passa_e_um_digito_errado_e_apontado()
        {
            var cliente = NovoCliente();
            // Under ValidationHelper.ValidacaoDocumento, the CPF 529.982.247 has check digits 2
            // and 5: 295 % 11 = 9 gives 11 - 9 = 2, and 347 % 11 = 6 gives 5.
            Assert.Empty(ValidarCliente(cliente));

            // Ending in 4 instead of 5 breaks only the second check digit.
            cliente.Documento = "529.982.247-24";
            // 20 is well formed but is not in ValidationHelper's list of area codes, which goes
            // from 19 to 21.
            cliente.Telefones[0].Prefixo = "20";
            Assert.Equal(Pares("Documento", Messages.Invalido, "Prefixo", Messages.Invalido), ValidarCliente(cliente));
        }

        public static Documento NovaApolice()
        {
            var documento = new Documento
            {
                Controle = new Controle
                {
                    Cliente = new Cliente { Id = 7 },
                    Seguradora = new Seguradora { Id = 3, Nome = "Seguradora Azul", Tolerancia = 5 },
                    Ramo = new Ramo { Id = 5, Nome = "Automóvel" },
                    IdEmpresa = 1
                },
                NegocioCorretora = NegocioCorretora.Novo,
                Proposta = "P-100",
                TipoRecebimento = TipoRecebimento.Parcela,
                Vigencia1 = new DateTime(2026, 1, 10),
                Vigencia2 = new DateTime(2027, 1, 10),
                Comissao = 15,
                PremioLiquido = 1000,
                PremioTotal = 1100,
                NumeroParcelas = 4,
                Parcelas = new ObservableCollection<Parcela>()
            };
            // Four payments of 275 add up to 1100, the PremioTotal. Their due dates fall monthly
            // from Vigencia1, and the last one is three months in, well inside the one-year term.
            for (var numero = 1; numero <= 4; numero++)
                documento.Parcelas.Add(new Parcela { Documento = documento, NumeroParcela = numero, Vencimento = documento.Vigencia1.AddMonths(numero - 1), Valor = 275, Comissao = 15, SubTipo = SubTipo.ParcelaNormal });
            return documento;
        }

        public static Item NovoItemAuto(Documento documento)
        {
            return new Item
            {
                Documento = documento,
                Ordem = 1,
                Descricao = "Gol 1.0",
                Auto = new Auto
                {
                    Chassi = "9BWZZZ377VT004251",
                    Fabricante = new Fabricante { Id = 1, Descricao = "Volkswagen" },
                    Modelo = "Gol 1.0",
                    Categoria = Categoria.Pickup,
                    Combustivel = Combustivel.Alcool,
                    ZeroKm = false,
                    Placa = "ABC1D23",
                    AnoFabricacao = "2020",
                    AnoModelo = "2021",
                    Portas = "4",
                    Capacidade = "5",
                    Financiado = false,
                    Fipe = "005340-6",
                    UsoVeiculo = UsoVeiculo.Particular
                },
                Coberturas = new List<Cobertura>()
            };
        }

        [Fact]
        public void J2_apolice_valida_passa_e_um_valor_faltando_e_apontado()
        {
            var documento = NovaApolice();
            var item = NovoItemAuto(documento);

            Assert.Empty(documento.Validate(false, false));
            Assert.Empty(documento.Parcelas.SelectMany(x => x.Validate(false, false)));
            Assert.Empty(item.Validate(false, false));
            // 4.00m has a different decimal scale from 4 but the same value, and the test expects
            // the checks to treat the two alike.
            documento.NumeroParcelas = 4.00m;
            Assert.Empty(documento.Validate(false, false));

            documento.PremioLiquido = 0;
            item.Auto.Placa = "AB12345";
            // A zero PremioLiquido counts as missing, and the key carries the field's label after
            // the bar.
            Assert.Equal(Pares("PremioLiquido|PRÊMIO LÍQUIDO", Messages.Obrigatorio), documento.Validate(false, false));
            // AB12345 has two letters where ValidationHelper.ValidacaoPlaca needs three.
            Assert.Equal(Pares("Placa", Messages.Invalido), item.Validate(false, false));
        }
        [Fact]
        public void J3_seguradora_valida_passa_e_um_digito_errado_e_apontado()
        {
            var seguradora = new Seguradora
            {
                Nome = "Seguradora Azul",
                Documento = "11.222.333/0001-81",
                Tolerancia = 5,
                Enderecos = new List<SeguradoraEndereco>
                {
                    new SeguradoraEndereco { Cep = "20040-002", Endereco = "Rua da Assembleia", Numero = "10", Bairro = "Centro", Cidade = "Rio de Janeiro", Estado = "RJ" }
                },
                Contatos = new List<SeguradoraContato>
                {
                    new SeguradoraContato { TipoContato = TipoContatoSeguradora.Contato, NomeContato = "Carla", Prefixo = "21", Numero = "3333-4444", Tipo = TipoTelefone.Comercial }
                }
            };
            List<KeyValuePair<string, string>> Validar() => seguradora.Validate()
                .Concat(seguradora.Enderecos.SelectMany(x => x.Validate()))
                .Concat(seguradora.Contatos.SelectMany(x => x.Validate()))
                .ToList();
            Assert.Empty(Validar());

            // In the valid CNPJ, 102 % 11 = 3 gives check digit 8, and 120 % 11 = 10 gives 1.
            // Ending in 0 breaks only the second.
            seguradora.Documento = "11.222.333/0001-80";
            // A contact's phone number is expected to be required, so null reports Obrigatorio
            // rather than nothing.
            seguradora.Contatos[0].Numero = null;
            Assert.Equal(Pares("Documento", Messages.Invalido, "Numero", Messages.Obrigatorio), Validar());
        }

        [Fact]
        public void J4_sinistro_valido_passa_e_a_data_faltando_e_apontada()
        {
            var sinistro = new Sinistro
            {
                DataReclamacao = new DateTime(2026, 11, 3),
                StatusSinistro = StatusSinistro.EmAndamento,
                ControleSinistro = new ControleSinistro { DataSinistro = new DateTime(2026, 11, 2) }
            };
            Assert.Empty(sinistro.Validate());

            sinistro.ControleSinistro.DataSinistro = null;
            Assert.Equal(Pares("DataSinistro", Messages.Obrigatorio), sinistro.Validate());
        }

        [Fact]
        public void J5_lancamento_valido_passa_e_o_historico_faltando_e_apontado()
        {
            var lancamento = new Lancamento
            {
                Controle = new ControleFinanceiro(),
                Conta = new BancosContas { Id = 2 },
                Historico = "Aluguel",
                Valor = 1200,
                Vencimento = new DateTime(2026, 12, 10)
            };
            Assert.Empty(lancamento.Validate());

            // A blank-only Historico is expected to count as missing.
            lancamento.Historico = " ";
            Assert.Equal(Pares("Historico", Messages.Obrigatorio), lancamento.Validate());
        }

        [Fact]
        public void J6_agenda_valida_passa_e_o_nome_faltando_e_apontado()
        {
            var agenda = new Agenda { Nome = "Oficina Central", Emails = new ObservableCollection<AgendaEmail> { new AgendaEmail { Email = "oficina@central.com.br" } } };
            Assert.Empty(agenda.Validate().Concat(agenda.Emails[0].Validate()));

            agenda.Nome = null;
            // oficina has no @, so it fails ValidationHelper.ValidacaoEmail's pattern.
            agenda.Emails[0].Email = "oficina";
            Assert.Equal(Pares("Nome", Messages.Obrigatorio, "Email", Messages.Invalido), agenda.Validate().Concat(agenda.Emails[0].Validate()));
        }

        [Fact]
        public void J7_auditoria_mostra_so_os_campos_alterados()
        {
            var cliente = NovoCliente();
            // Initialize takes the snapshot that HasChange and Compare measure against, so a
            // record that is compared straight after it reports no change.
            cliente.Initialize();
            Assert.False(cliente.HasChange());
            Assert.Empty(cliente.Compare());

            cliente.Nome = "Ana Souza";
            cliente.Emissor = null;

            Assert.True(cliente.HasChange());
            var diferencas = cliente.Compare();
            // Values come back upper-cased. NomeSocial is not set by the test but is expected to
            // change along with Nome, and it ends in the Id. Clearing Emissor gives an empty new
            // value.
            Assert.Equal(new[] { "Nome|NOME|ANA SILVA|ANA SOUZA", "NomeSocial|NOMESOCIAL|ANA SILVA - 7|ANA SOUZA - 7", "Emissor|EMISSOR|SSP/SP|" },
                diferencas.Select(x => $"{x.Campo}|{x.Descricao}|{x.ValorAnterior}|{x.ValorAtual}"));
        }

        [Fact]
        public void J8_log_do_cliente_traz_os_rotulos_e_o_parentesco_visto_do_outro_lado()
        {
            var ana = NovoCliente();
            var bia = ana.Vinculos[0].Cliente2;
            // Giving Bia the same link list lets her Log read it from the Cliente2 side.
            bia.Vinculos = ana.Vinculos;

            var linhasAna = ana.Log().SelectMany(x => x.Tuples).ToList();
            var vinculoBia = bia.Log().Last().Tuples;

            Assert.Contains(Tuple.Create("TIPO DO DOCUMENTO PRINCIPAL", "CPF/CNPJ", ""), linhasAna);
            Assert.Contains(Tuple.Create("      TIPO", "CELULAR", ""), linhasAna);
            Assert.Contains(Tuple.Create("      PARENTESCO", "MÃE/PAI", ""), linhasAna);
            Assert.Contains(Tuple.Create("      COM CLIENTE", "ANA SILVA", ""), vinculoBia);
            // Bia sees the inverse link: ParentescoInverso turns MaePai into Filho.
            Assert.Contains(Tuple.Create("      PARENTESCO", "FILHO(A)", ""), vinculoBia);

            var consorcio = new Item { Consorcio = new Consorcio { Grupo = "G1", ValorCredito = 1000 }, Coberturas = new List<Cobertura>() };
            // The filter keeps only rows that have a value, and the credit is expected in
            // Brazilian currency format.
            Assert.Equal(new[] { "GRUPO|G1", "VALOR CRÉDITO|R$ 1.000,00" },
                Consorcio.Log(consorcio)[0].Tuples.Where(x => x.Item2 != "").Select(x => $"{x.Item1}|{x.Item2}"));
        }

        [Fact]
        public void J9_codigos_aparecem_pelo_seu_rotulo()
        {
            // TipoEndosso has to carry EnumDescriptionTypeConverter, so TypeDescriptor returns
            // that converter and not the default enum one.
            var conversor = TypeDescriptor.GetConverter(typeof(TipoEndosso));

            Assert.IsType<EnumDescriptionTypeConverter>(conversor);
            Assert.Equal("RESTITUIÇÃO DE PRÊMIO", conversor.ConvertToString(TipoEndosso.Restituicao));
            Assert.Equal("MISTO", TipoRepasse.Misto.GetDescription());
        }

        [Fact]
        public void J10_pedido_de_calculo_leva_os_codigos_do_servico()
        {
            var calculo = new Calculo
            {
                Auto = new CalculoAuto
                {
                    Segurado = new Segurado { NomeCompleto = "Ana Silva", Sexo = "0", EstadoCivil = "3" },
                    CondutorPrincipal = new CondutorPrincipal { NomeCompleto = "Rui Silva", Sexo = "1", EstadoCivil = "4" },
                    Veiculo = new Veiculo { Placa = "ABC1D23", Combustivel = "11" }
                }
            };

            // The test expects serialization to send codes that differ from the ones set, 0 -> 1,
            // 3 -> 4, 1 -> 2, 4 -> 5 and 11 -> 7, so the codes are translated on the way out.
            var auto = Newtonsoft.Json.Linq.JObject.Parse(JsonConvert.SerializeObject(calculo))["Auto"];

            Assert.Equal("1", (string)auto["Segurado"]["Sexo"]);
            Assert.Equal("4", (string)auto["Segurado"]["EstadoCivil"]);
            Assert.Equal("2", (string)auto["CondutorPrincipal"]["Sexo"]);
            Assert.Equal("5", (string)auto["CondutorPrincipal"]["EstadoCivil"]);
            Assert.Equal("7", (string)auto["Veiculo"]["Combustivel"]);

            var vidaGlobal = JsonConvert.SerializeObject(JsonConvert.DeserializeObject<Calculo>("{\"VidaGlobal\":{\"Cobertura\":{\"Funcionario\":12,\"CapitalFuncionario\":50000.0}}}"));
            // The life-cover numbers are expected to survive a round trip unchanged, including the
            // trailing .0.
            Assert.Contains("\"Funcionario\":12,\"CapitalFuncionario\":50000.0", vidaGlobal);
        }

        [Fact]
        public void J11_usuario_vira_usuario_do_login_unico()
        {
            var usuario = new Domain.Seguros.Usuario { Nome = " Carlos Lima ", Login = "carlos", Senha = "s3nha", IdEmpresa = 4, Documento = "529.982.247-25", Prefixo = "(11)", Telefone = "91234-5678" };

            // The JSON round trip checks that the UserSso and its wrappers serialize and
            // deserialize back to the same values.
            var resposta = JsonConvert.DeserializeObject<AuthSso>(JsonConvert.SerializeObject(new AuthSso
            {
                Code = 200,
                Data = new TokenSso { Token = "abc", User = usuario.ToUserSso("SERIAL-1", "11.222.333/0001-81", "sso-9") }
            }));

            var sso = resposta.Data.User;
            // Expected mapping: the name is trimmed and the login upper-cased, the missing e-mail
            // becomes an empty string, and the phone is the prefix's digits followed by the
            // number's: 11 and 912345678.
            Assert.Equal(new object[] { "sso-9", "Carlos Lima", "CARLOS", "SERIAL-1", "11.222.333/0001-81", 4L, "529.982.247-25", false, "", "11912345678" },
                new object[] { sso.Id, sso.Name, sso.Username, sso.Serial, sso.CustomerDocument, sso.IdEmpresa, sso.Document, sso.IsDeleted, sso.Email, sso.Phone });
        }

        [Fact]
        public void J12_copia_da_apolice_e_independente()
        {
            var documento = NovaApolice();

            // The copy must share no objects with the original, except that each Parcela.Documento
            // must point to the copy itself.
            var copia = documento.DeepCopy();
            copia.Controle.Seguradora.Nome = "Outra";
            copia.Parcelas[0].Valor = 1;

            // The name reads back upper-cased, and the original stays unchanged after the copy's
            // edit.
            Assert.Equal("SEGURADORA AZUL", documento.Controle.Seguradora.Nome);
            Assert.Equal(275, documento.Parcelas[0].Valor);
            Assert.Equal(new[] { 1m, 275, 275, 275 }, copia.Parcelas.Select(x => x.Valor));
            Assert.Equal("P-100", copia.Proposta);
            Assert.Same(copia, copia.Parcelas[0].Documento);
        }

        [Fact]
        public void J13_hora_da_rede_vem_do_servidor()
        {
            // GetNetworkTime throws unless GESTOR_NTP_SERVER names an SNTP server that answers
            // within three seconds.
            var hora = Funcoes.GetNetworkTime();

            Assert.Equal(DateTimeKind.Local, hora.Kind);
            // The two-second window allows for the gap between the server's clock reading and the
            // local one.
            Assert.InRange(hora, DateTime.Now.AddSeconds(-2), DateTime.Now.AddSeconds(2));
        }
    }
}

