/*
 * Checks the records' change tracking, validation, logging and JSON form, using sample records
 * built by JobsTests. Each theory picks its setup by a case string. The Texto overloads flatten
 * the results into one string, so a single Assert.Equal checks the whole list and its order.
 * Change tracking runs in one order: Initialize takes the baseline, fields are then changed, and
 * Compare lists the differences against that baseline or against values taken earlier with
 * GetValorOriginal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Gestor.Model.CalculoWeb;
using Gestor.Model.CalculoWeb.Auto;
using Gestor.Model.Common;
using Gestor.Model.Domain.Generic;
using Gestor.Model.Domain.Seguros;
using Gestor.Model.Resources;
using Newtonsoft.Json;
using Xunit;

namespace Gestor.Model.Tests
{
    /// <summary>
    /// The branches of the records' rules that the jobs rest on. Expected pairs are written as
    /// "key=message" joined by ";".
    /// </summary>
    public class RegistrosTests
    {
        private static string Texto(IEnumerable<KeyValuePair<string, string>> pares)
        {
            return string.Join(";", pares.Select(x => $"{x.Key}={x.Value}"));
        }

        /// <summary>
        /// Joins field, label, old value and new value with bars, so a missing value leaves two
        /// bars together, as in Emissor|EMISSOR||SSP.
        /// </summary>
        private static string Texto(IEnumerable<Diferenca> diferencas)
        {
            return string.Join(";", diferencas.Select(x => $"{x.Campo}|{x.Descricao}|{x.ValorAnterior}|{x.ValorAtual}"));
        }

        /// <summary>
        /// Old and new values come back upper-cased. The {0} and {1} in the saved-values case are
        /// filled with the two birth dates before the comparison.
        /// </summary>
        [Theory]
        [InlineData("adicionado", "Emissor|EMISSOR||SSP")]
        [InlineData("em branco apagado", "Observacao|OBSERVAÇÃO| |")]
        [InlineData("ForceLog", "Tipo|TIPO|Comissao|Comissao;Restricao|RESTRICAO|False|True")]
        [InlineData("aninhado", "Nome|SEGURADORA|SEGURADORA AZUL|SEGURADORA VERDE")]
        [InlineData("valores salvos", "Nome|NOME|ANA SILVA|ANA SOUZA;NomeSocial|NOMESOCIAL|ANA SILVA - 7|ANA SOUZA - 7;Nascimento|NASCIMENTO|{0}|{1}")]
        [InlineData("segundo campo aninhado", "Beneficiario|SINISTROVIDA|JOAO|MARIA")]
        [InlineData("aninhado apagado, valores salvos", "Beneficiario|SINISTROVIDA|JOAO|")]
        [InlineData("aninhado em branco apagado", "Nome|SEGURADORA| |")]
        public void Compare_aponta_cada_mudanca(string caso, string diferencas)
        {
            List<Diferenca> resultado;
            switch (caso)
            {
                case "adicionado":
                case "em branco apagado":
                    // Emissor starts null and Observacao blank before Initialize. The expectations
                    // show null read as empty, and a blank value that becomes null is still
                    // reported.
                    var cliente = JobsTests.NovoCliente();
                    cliente.Emissor = null;
                    cliente.Observacao = " ";
                    cliente.Initialize();
                    if (caso == "adicionado")
                        cliente.Emissor = "SSP";
                    else
                        cliente.Observacao = null;
                    resultado = cliente.Compare();
                    break;
                // Only Restricao changes, yet Tipo is expected as well, with the same value on
                // both sides.
                case "ForceLog":
                    var restricao = new RestricaoUsuario { Tipo = TipoRestricao.Comissao };
                    restricao.Initialize();
                    restricao.Restricao = true;
                    resultado = restricao.Compare();
                    break;
                case "aninhado":
                    // Replacing the whole Seguradora is reported as its Nome field under the
                    // SEGURADORA label.
                    var controle = JobsTests.NovaApolice().Controle;
                    controle.Initialize();
                    controle.Seguradora = new Seguradora { Id = 4, Nome = "Seguradora Verde" };
                    resultado = controle.Compare();
                    break;
                case "segundo campo aninhado":
                case "aninhado apagado, valores salvos":
                    var sinistro = new Sinistro { SinistroVida = new SinistroVida { Beneficiario = "Joao" } };
                    sinistro.Initialize();
                    // Values are taken right after Initialize. When SinistroVida is set to null,
                    // Compare is given these values, and Beneficiario is expected to go from JOAO
                    // to empty.
                    var salvos = sinistro.GetValorOriginal();
                    if (caso == "segundo campo aninhado")
                        sinistro.SinistroVida.Beneficiario = "Maria";
                    else
                        sinistro.SinistroVida = null;
                    resultado = caso == "segundo campo aninhado" ? sinistro.Compare() : sinistro.Compare(salvos);
                    break;
                case "aninhado em branco apagado":
                    var documento = JobsTests.NovaApolice();
                    // The blank name is set before Initialize, so the baseline holds it; dropping
                    // Seguradora then reports Nome going from a space to empty.
                    documento.Controle.Seguradora.Nome = " ";
                    documento.Initialize();
                    documento.Controle.Seguradora = null;
                    resultado = documento.Compare();
                    break;
                default:
                    // There is no Initialize here: the values come from GetValorOriginal on the
                    // unchanged sample. Changing Nome is expected to change NomeSocial as well,
                    // from ANA SILVA - 7 to ANA SOUZA - 7.
                    var salvo = JobsTests.NovoCliente();
                    var valores = salvo.GetValorOriginal();
                    salvo.Nome = "Ana Souza";
                    salvo.Nascimento = new DateTime(1980, 5, 11);
                    resultado = salvo.Compare(valores);
                    break;
            }

            // Both dates use the G format of the current culture, so the expected text follows
            // however the running machine prints dates.
            Assert.Equal(string.Format(diferencas, new DateTime(1980, 5, 10).ToString("G"), new DateTime(1980, 5, 11).ToString("G")), Texto(resultado));
        }

        /// <summary>
        /// Cliente and Seguradora phones need prefix, number and type, listed in different orders.
        /// A Vendedor phone left empty passes, but a prefix given to it is still checked, so 1 is
        /// invalid.
        /// </summary>
        [Theory]
        [InlineData("Cliente", null, null, null, "Numero=CAMPO OBRIGATÓRIO;Prefixo=CAMPO OBRIGATÓRIO;Tipo=CAMPO OBRIGATÓRIO")]
        [InlineData("Cliente", "20", "91234-5678", TipoTelefone.Celular, "Prefixo=CAMPO INVÁLIDO")]
        [InlineData("Seguradora", null, null, null, "Prefixo=CAMPO OBRIGATÓRIO;Numero=CAMPO OBRIGATÓRIO;Tipo=CAMPO OBRIGATÓRIO")]
        [InlineData("Seguradora", "21", "12-34", TipoTelefone.Comercial, "Numero=CAMPO INVÁLIDO")]
        [InlineData("Vendedor", null, null, null, "")]
        [InlineData("Vendedor", "1", "3333-4444", null, "Prefixo=CAMPO INVÁLIDO")]
        public void ValidateBase_exige_o_telefone_so_de_quem_pede(string dono, string prefixo, string numero, TipoTelefone? tipo, string esperado)
        {
            // The Seguradora contact gets a contact type and name, and the Vendedor phone gets a
            // name; the expected lists hold only phone fields.
            TelefoneBase telefone = dono == "Cliente" ? new ClienteTelefone()
                : dono == "Seguradora" ? new SeguradoraContato { TipoContato = TipoContatoSeguradora.Contato, NomeContato = "Carla" }
                : (TelefoneBase)new VendedorTelefone { Nome = "Paulo" };
            telefone.Prefixo = prefixo;
            telefone.Numero = numero;
            telefone.Tipo = tipo;

            Assert.Equal(esperado, Texto(((IDomain)telefone).Validate()));
        }

        /// <summary>
        /// Normal needs commission, both premiums and the installment count. Cancelamento and
        /// Restituicao need none of them, even Restituicao with a total of 500. ComMovimento needs
        /// the other three only when PremioTotal is not zero. A null type gives just its own error.
        /// </summary>
        [Theory]
        [InlineData(TipoEndosso.Normal, 0, "Comissao|COMISSÃO=CAMPO OBRIGATÓRIO;PremioLiquido|PRÊMIO LÍQUIDO=CAMPO OBRIGATÓRIO;PremioTotal|PRÊMIO TOTAL=CAMPO OBRIGATÓRIO;NumeroParcelas|NÚMERO DE PARCELAS=CAMPO OBRIGATÓRIO")]
        [InlineData(TipoEndosso.Cancelamento, 0, "")]
        [InlineData(TipoEndosso.Restituicao, 500, "")]
        [InlineData(TipoEndosso.ComMovimento, 0, "")]
        [InlineData(TipoEndosso.ComMovimento, 500, "Comissao|COMISSÃO=CAMPO OBRIGATÓRIO;PremioLiquido|PRÊMIO LÍQUIDO=CAMPO OBRIGATÓRIO;NumeroParcelas|NÚMERO DE PARCELAS=CAMPO OBRIGATÓRIO")]
        [InlineData(null, 0, "TipoEndosso|TIPO DE ENDOSSO=CAMPO OBRIGATÓRIO")]
        public void Endosso_exige_valores_conforme_o_tipo(TipoEndosso? tipoEndosso, int premioTotal, string esperado)
        {
            var endosso = JobsTests.NovaApolice();
            endosso.Tipo = 1;
            endosso.PropostaEndosso = "E-1";
            endosso.TipoEndosso = tipoEndosso;
            // The chain zeroes three fields together, leaving PremioTotal alone to pick the case.
            endosso.Comissao = endosso.PremioLiquido = endosso.NumeroParcelas = 0;
            endosso.PremioTotal = premioTotal;

            Assert.Equal(esperado, Texto(endosso.Validate(true, false)));
        }

        /// <summary>
        /// The sample policy has at least four installments, and parcelas[3] is checked unless the
        /// case picks another. The first installment may fall up to 30 days before Vigencia1, while
        /// a later one may not fall even a day before it. A due date after Vigencia2 passes only
        /// when the second Validate argument is true.
        /// </summary>
        [Theory]
        [InlineData("vence depois da vigência", false, "Vencimento=" + Messages.VencimentoMaior)]
        [InlineData("vence depois da vigência", true, "")]
        [InlineData("primeira 30 dias antes", false, "")]
        [InlineData("primeira 31 dias antes", false, "Vencimento=" + Messages.VencimentoMenor)]
        [InlineData("segunda antes da vigência", false, "Vencimento=" + Messages.VencimentoMenor)]
        [InlineData("parcela única acima do prêmio", false, "Valor=" + Messages.ValorParcelaInvalido)]
        [InlineData("soma acima do prêmio", false, "Valor=" + Messages.ValorParcelaInvalido)]
        [InlineData("comissão acima de 100", false, "Comissao|% COMISSÃO=MAIOR QUE 100%")]
        public void Parcela_confere_vencimento_e_valor(string caso, bool permitirVencimentoMaior, string esperado)
        {
            var documento = JobsTests.NovaApolice();
            var parcelas = documento.Parcelas;
            var conferida = parcelas[3];
            switch (caso)
            {
                case "vence depois da vigência":
                    conferida.Vencimento = documento.Vigencia2.Value.AddDays(1);
                    break;
                case "primeira 30 dias antes":
                case "primeira 31 dias antes":
                    conferida = parcelas[0];
                    conferida.Vencimento = documento.Vigencia1.AddDays(caso.Contains("30") ? -30 : -31);
                    break;
                case "segunda antes da vigência":
                    conferida = parcelas[1];
                    conferida.Vencimento = documento.Vigencia1.AddDays(-1);
                    break;
                case "parcela única acima do prêmio":
                    // With one installment, 1106 is above the sample's total premium, which the
                    // log test shows as R$ 1.100,00.
                    documento.NumeroParcelas = 1;
                    conferida.Valor = 1106;
                    break;
                case "soma acima do prêmio":
                    // Raising the first installment to 281 passes on its own, as the inner
                    // assertion shows. Checking parcelas[3] afterwards, however, reports the value
                    // error, since the sum of the installments is now above the premium.
                    parcelas[0].Valor = 281;
                    Assert.Empty(parcelas[0].Validate(false, false));
                    break;
                default:
                    // Commission is a percentage here, so 101 is over the 100% limit.
                    conferida.Comissao = 101;
                    break;
            }

            Assert.Equal(esperado, Texto(conferida.Validate(false, permitirVencimentoMaior)));
        }

        [Theory]
        [InlineData("Parceiro")]
        [InlineData("Usuario")]
        public void Nome_so_de_espacos_e_obrigatorio(string dono)
        {
            // Assert.Contains lets any other errors of these near-empty records through and checks
            // only that the Nome error is among them.
            var erros = dono == "Parceiro" ? new Parceiro { Nome = "   " }.Validate() : new Domain.Seguros.Usuario { Nome = "   " }.Validate();

            Assert.Contains(new KeyValuePair<string, string>("Nome", Messages.Obrigatorio), erros);
        }

        [Fact]
        public void Vinculo_de_vendedor_e_usuario_vai_para_json_so_com_os_dados()
        {
            // The link is serialized without ValidationEvent and comes back with its nested
            // Vendedor, checked through its Id of 5.
            var json = JsonConvert.SerializeObject(new VendedorUsuario { Id = 3, Usuario = new Domain.Seguros.Usuario { Id = 4 }, Vendedor = new Vendedor { Id = 5 } });

            Assert.DoesNotContain("ValidationEvent", json);
            Assert.Equal(5, JsonConvert.DeserializeObject<VendedorUsuario>(json).Vendedor.Id);
        }

        [Theory]
        [InlineData(false, 1)]
        [InlineData(true, 0)]
        public void Log_da_apolice_mostra_a_comissao_so_sem_restricao(bool restricaoComissao, int linhasComissao)
        {
            // Log gives a single entry. Its tuples hold a label, a value and a third item, which
            // is empty for the total premium; the premium is printed in Brazilian currency form.
            var linhas = JobsTests.NovaApolice().Log(restricaoComissao).Single().Tuples;

            // Restricting commission hides its line; without the restriction, exactly one such
            // line appears.
            Assert.Equal(linhasComissao, linhas.Count(x => x.Item1 == "COMISSÃO"));
            Assert.Contains(Tuple.Create("PRÊMIO TOTAL", "R$ 1.100,00", ""), linhas);
        }

        [Theory]
        [InlineData("Combustivel", "6", "")]
        [InlineData("Combustivel", null, "")]
        [InlineData("Sexo", null, "2")]
        [InlineData("EstadoCivil", "10", "")]
        [InlineData("EstadoCivilCondutor", "", "")]
        public void Codigo_sem_par_no_servico_vai_vazio(string campo, string codigo, string enviado)
        {
            // All three records get the same code, and each getter is expected to give what the
            // service receives: a code with no match gives empty, while a null sex comes back as
            // 2.
            var veiculo = new Veiculo { Combustivel = codigo };
            var segurado = new Segurado { Sexo = codigo, EstadoCivil = codigo };
            var condutor = new CondutorPrincipal { EstadoCivil = codigo };

            var valor = campo == "Combustivel" ? veiculo.Combustivel
                : campo == "Sexo" ? segurado.Sexo
                : campo == "EstadoCivil" ? segurado.EstadoCivil
                : condutor.EstadoCivil;
            Assert.Equal(enviado, valor);
        }
    }
}
