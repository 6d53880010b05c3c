/*
 * Checks the format rules of ValidationHelper, the year rules, the inverse of a kinship link, enum
 * descriptions, the old codes of StatusParcela and a failing network time query. Because the class
 * is in the NTP collection, it receives the shared NtpServidor. The last test points
 * GESTOR_NTP_SERVER at an empty port and then puts the shared address back, relying on tests
 * running one at a time.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection;
using Gestor.Model.Attributes;
using Gestor.Model.Common;
using Gestor.Model.Helper;
using Gestor.Model.Validation;
using Xunit;

namespace Gestor.Model.Tests
{
    /// <summary>
    /// The format rules of ValidationHelper and the helpers of Funcoes that the jobs rest on.
    /// </summary>
    [Collection(ColecaoNtp.Nome)]
    public class RegrasTests
    {
        /// <summary>
        /// Maps each rule name to its method so one theory covers them all; a name missing here
        /// makes the test throw instead of failing an assertion.
        /// </summary>
        private static readonly Dictionary<string, Func<string, bool>> Regras = new Dictionary<string, Func<string, bool>>
        {
            ["Documento"] = ValidationHelper.ValidacaoDocumento,
            ["Cep"] = ValidationHelper.ValidacaoCep,
            ["Estado"] = ValidationHelper.ValidacaoEstado,
            ["Prefixo"] = ValidationHelper.ValidacaoPrefixo,
            ["Telefone"] = ValidationHelper.ValidacaoTelefone,
            ["Placa"] = ValidationHelper.ValidacaoPlaca,
            ["Chassi"] = ValidationHelper.ValidacaoChassi,
            ["Email"] = ValidationHelper.ValidacaoEmail,
            ["Fipe"] = ValidationHelper.ValidaFipe,
        };

        private readonly NtpServidor _servidor;

        public RegrasTests(NtpServidor servidor)
        {
            _servidor = servidor;
        }

        /// <summary>
        /// Documento takes both 11-digit and 14-digit numbers, punctuated or not. It rejects a
        /// wrong check digit in either place, all equal digits, a short number and a letter. Cep
        /// wants eight digits, with a hyphen allowed only after the fifth. Estado ignores case.
        /// Prefixo accepts parentheses but rejects 20 and a single digit. Telefone wants four
        /// digits after a hyphen and four or five before it.
        /// </summary>
        [Theory]
        [InlineData("Documento", "529.982.247-25", true)]
        [InlineData("Documento", "52998224725", true)]
        [InlineData("Documento", "529.982.247-35", false)]
        [InlineData("Documento", "529.982.247-24", false)]
        [InlineData("Documento", "111.111.111-11", false)]
        [InlineData("Documento", "11.222.333/0001-81", true)]
        [InlineData("Documento", "11.222.333/0001-91", false)]
        [InlineData("Documento", "11.222.333/0001-80", false)]
        [InlineData("Documento", "5299822472", false)]
        [InlineData("Documento", "529.982.247-2A", false)]
        [InlineData("Cep", "01310-100", true)]
        [InlineData("Cep", "01310100", true)]
        [InlineData("Cep", "0131-0100", false)]
        [InlineData("Cep", "1310100", false)]
        [InlineData("Estado", "SP", true)]
        [InlineData("Estado", "df", true)]
        [InlineData("Estado", "XX", false)]
        [InlineData("Prefixo", "11", true)]
        [InlineData("Prefixo", "(21)", true)]
        [InlineData("Prefixo", "20", false)]
        [InlineData("Prefixo", "1", false)]
        [InlineData("Telefone", "3333-4444", true)]
        [InlineData("Telefone", "91234-5678", true)]
        [InlineData("Telefone", "1234567", false)]
        [InlineData("Telefone", "912345-6789", false)]
        [InlineData("Placa", "ABC1234", true)]
        [InlineData("Placa", "ABC-1234", true)]
        [InlineData("Placa", "ABC1D23", true)]
        [InlineData("Placa", "AB12345", false)]
        [InlineData("Placa", "ABC12D3", false)]
        [InlineData("Chassi", "9BWZZZ377VT004251", true)]
        [InlineData("Chassi", "9BWZZZ377VT00425O", false)]
        [InlineData("Chassi", "9BWZZZ377VT00425", false)]
        [InlineData("Email", "ana@corretora.com.br", true)]
        [InlineData("Email", "ana@corretora", false)]
        [InlineData("Email", "ana silva@corretora.com", false)]
        [InlineData("Fipe", "001004-9", true)]
        [InlineData("Fipe", "0010049", true)]
        [InlineData("Fipe", "00100-49", false)]
        public void Regra_aceita_so_a_forma_certa(string regra, string valor, bool aceito)
        {
            // Placa accepts three letters followed by four digits, with or without a hyphen, or
            // with a letter in the fifth place only. Chassi needs 17 characters and refuses the
            // letter O. Email needs a dot in the domain and no space. Fipe takes six digits, a
            // hyphen and one digit, or seven digits in a row.
            Assert.Equal(aceito, Regras[regra](valor));
        }

        [Theory]
        [InlineData(false, 0, true)]
        [InlineData(false, 1, false)]
        [InlineData(true, 1, true)]
        [InlineData(true, 2, false)]
        public void Ano_nao_pode_estar_no_futuro_e_o_modelo_pode_ser_do_ano_seguinte(bool modelo, int anosAFrente, bool aceito)
        {
            // The year is built from today: if the current year is Y, fabrication accepts Y but
            // not Y+1, and the model accepts Y+1 but not Y+2.
            var ano = (DateTime.Today.Year + anosAFrente).ToString();

            Assert.Equal(aceito, modelo ? ValidationHelper.ValidacaoModelo(ano) : ValidationHelper.ValidacaoFabricacao(ano));
        }

        [Theory]
        [InlineData(ParentescoVinculo.MaePai, ParentescoVinculo.Filho)]
        [InlineData(ParentescoVinculo.Filho, ParentescoVinculo.MaePai)]
        [InlineData(ParentescoVinculo.Avo, ParentescoVinculo.Neto)]
        [InlineData(ParentescoVinculo.Sobrinho, ParentescoVinculo.Tio)]
        [InlineData(ParentescoVinculo.Bisavo, ParentescoVinculo.Bisneto)]
        [InlineData(ParentescoVinculo.Genro, ParentescoVinculo.Sogro)]
        [InlineData(ParentescoVinculo.MadrastaPadrasto, ParentescoVinculo.Enteado)]
        [InlineData(ParentescoVinculo.Propriedade, ParentescoVinculo.Proprietario)]
        [InlineData(ParentescoVinculo.Contratante, ParentescoVinculo.Funcionario)]
        [InlineData(ParentescoVinculo.Irmao, ParentescoVinculo.Irmao)]
        [InlineData(ParentescoVinculo.Conjuge, ParentescoVinculo.Conjuge)]
        [InlineData(null, null)]
        public void ParentescoInverso_troca_os_lados_do_vinculo(ParentescoVinculo? parentesco, ParentescoVinculo? inverso)
        {
            // Each pair swaps sides, as MaePai to Filho and back. Irmao and Conjuge map to
            // themselves, and null stays null.
            Assert.Equal(inverso, parentesco.ParentescoInverso());
        }

        /// <summary>
        /// Values are boxed as Enum. A null Enum is expected to give an empty string, and a member
        /// without a description gives its own name.
        /// </summary>
        public static TheoryData<Enum, string> Descricoes => new TheoryData<Enum, string>
        {
            { TipoEndosso.Cancelamento, "CANCELAMENTO DA APÓLICE" },
            { (ParentescoVinculo?)ParentescoVinculo.Avo, "AVÔ(Ó)" },
            { ValidationStates.Warning, "Warning" },
            { null, "" },
        };

        [Theory]
        [MemberData(nameof(Descricoes))]
        public void GetDescription_da_o_Description_ou_o_nome_do_membro(Enum valor, string descricao)
        {
            Assert.Equal(descricao, valor.GetDescription());
        }

        [Fact]
        public void Codigo_antigo_do_status_da_parcela_e_o_proprio_valor()
        {
            // Each member's field is found by its name, and its OldValue must equal its integer
            // value as text; for example, a member worth 3 must carry "3".
            foreach (StatusParcela status in Enum.GetValues(typeof(StatusParcela)))
                Assert.Equal(((int)status).ToString(), typeof(StatusParcela).GetField(status.ToString()).GetCustomAttribute<OldValueAttribute>().OldValue);
        }

        [Fact]
        public void GetNetworkTime_falha_sem_servidor_que_responda()
        {
            // A fresh free port has no listener, so the query is expected to end in a
            // SocketException. The finally block restores the shared stub's address for the tests
            // that run later.
            Environment.SetEnvironmentVariable("GESTOR_NTP_SERVER", $"127.0.0.1:{NtpServidor.PortaLivre()}");
            try
            {
                Assert.ThrowsAny<SocketException>(() => Funcoes.GetNetworkTime());
            }
            finally
            {
                Environment.SetEnvironmentVariable("GESTOR_NTP_SERVER", _servidor.Endereco);
            }
        }
    }
}
