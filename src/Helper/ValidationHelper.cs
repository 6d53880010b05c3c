using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Gestor.Model.Helper
{
    /// <summary>
    /// Builds the key/message lists that Validate returns, and holds the format rules of the
    /// Brazilian documents, codes and numbers that the records check.
    /// </summary>
    public static class ValidationHelper
    {
        private static readonly string[] Estados =
        {
            "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PA",
            "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO"
        };

        /// <summary>
        /// The area codes (DDD) in use in Brazil.
        /// </summary>
        private static readonly string[] Prefixos =
            ("11 12 13 14 15 16 17 18 19 21 22 24 27 28 31 32 33 34 35 37 38 41 42 43 44 45 46 47 48 49 " +
             "51 53 54 55 61 62 63 64 65 66 67 68 69 71 73 74 75 77 79 81 82 83 84 85 86 87 88 89 " +
             "91 92 93 94 95 96 97 98 99").Split(' ');

        /// <summary>
        /// Digits with the punctuation that CPF, CNPJ and CAEPF numbers are written with.
        /// </summary>
        private const string NumeroPontuado = @"^[0-9./\- ]+$";

        public static List<KeyValuePair<string, string>> AddValue()
        {
            return new List<KeyValuePair<string, string>>();
        }

        /// <summary>
        /// The key is kept as written, either "Field" or "Field|LABEL". isGeneric is the caller's
        /// mark for a message shared by many fields; the pair is added the same way.
        /// </summary>
        public static void AddValue(this List<KeyValuePair<string, string>> list, string key, string message, bool isGeneric = false)
        {
            list.Add(new KeyValuePair<string, string>(key, message));
        }

        public static string OnlyNumber(string texto)
        {
            return Regex.Replace(texto ?? "", "[^0-9]", "");
        }

        /// <summary>
        /// Drops punctuation and blanks: "(11)" gives "11" and "91234-5678" gives "912345678".
        /// </summary>
        public static string Clear(string texto)
        {
            return Regex.Replace(texto ?? "", @"[\p{P}\s]", "");
        }

        /// <summary>
        /// Eight digits come back as 00000-000; anything else is returned as given, for
        /// ValidacaoCep to refuse.
        /// </summary>
        public static string FormataCep(string cep)
        {
            var numero = OnlyNumber(cep);
            return numero.Length == 8 ? numero.Insert(5, "-") : cep;
        }

        public static int ToInt(string texto)
        {
            return int.TryParse(texto, out var numero) ? numero : 0;
        }

        public static string Categoria(Enum valor)
        {
            return valor?.GetType().GetField(valor.ToString())?.GetCustomAttribute<CategoryAttribute>()?.Category;
        }

        /// <summary>
        /// A CPF of 11 or a CNPJ of 14 digits whose two check digits are right. Dots, hyphens,
        /// slashes and blanks are allowed; numbers of one repeated digit are refused.
        /// </summary>
        public static bool ValidacaoDocumento(string documento)
        {
            if (documento == null || !Regex.IsMatch(documento, NumeroPontuado))
                return false;

            var numero = OnlyNumber(documento);
            if (numero.Distinct().Count() == 1)
                return false;

            if (numero.Length == 11)
                return DigitosCorretos(numero, new[] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 });

            return numero.Length == 14 && DigitosCorretos(numero, new[] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 });
        }

        /// <summary>
        /// The weights are those of the last check digit; the one before it takes them without
        /// the first.
        /// </summary>
        private static bool DigitosCorretos(string numero, int[] pesos)
        {
            return Digito(numero, pesos.Skip(1)) == numero[numero.Length - 2] - '0'
                   && Digito(numero, pesos) == numero[numero.Length - 1] - '0';
        }

        private static int Digito(string numero, IEnumerable<int> pesos)
        {
            var resto = SomaPonderada(numero, pesos) % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        /// <summary>
        /// The sum of the leading digits, each times its weight.
        /// </summary>
        private static int SomaPonderada(string numero, IEnumerable<int> pesos)
        {
            return pesos.Select((peso, i) => (numero[i] - '0') * peso).Sum();
        }

        public static bool ValidacaoCep(string cep)
        {
            return Regex.IsMatch(cep ?? "", @"^\d{5}-?\d{3}$");
        }

        public static bool ValidacaoEmail(string email)
        {
            return Regex.IsMatch(email ?? "", @"^[A-Za-z0-9._%+-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)*\.[A-Za-z]{2,}$");
        }

        public static bool ValidacaoEstado(string estado)
        {
            return Estados.Contains(estado?.Trim().ToUpper());
        }

        /// <summary>
        /// Two digits, with or without parentheses, that make a Brazilian area code.
        /// </summary>
        public static bool ValidacaoPrefixo(string prefixo)
        {
            return Regex.IsMatch(prefixo ?? "", @"^\(?\d{2}\)?$") && Prefixos.Contains(OnlyNumber(prefixo));
        }

        /// <summary>
        /// 8 or 9 digits, with an optional hyphen before the last four: 3333-4444 or 91234-5678.
        /// </summary>
        public static bool ValidacaoTelefone(string telefone)
        {
            return Regex.IsMatch(telefone ?? "", @"^\d{4,5}-?\d{4}$");
        }

        /// <summary>
        /// The old form ABC1234 (ABC-1234) or the Mercosul form ABC1D23.
        /// </summary>
        public static bool ValidacaoPlaca(string placa)
        {
            return Regex.IsMatch(placa ?? "", @"^[A-Za-z]{3}-?\d[A-Za-z0-9]\d{2}$");
        }

        /// <summary>
        /// 17 letters and digits; I, O and Q are never used in a chassis.
        /// </summary>
        public static bool ValidacaoChassi(string chassi)
        {
            return Regex.IsMatch(chassi ?? "", "^[A-HJ-NPR-Za-hj-npr-z0-9]{17}$");
        }

        /// <summary>
        /// A letter, six digits and a check character: V123456-7.
        /// </summary>
        public static bool ValidacaoRne(string rne)
        {
            return Regex.IsMatch(Clear(rne), @"^[A-Za-z]\d{6}[A-Za-z0-9]$");
        }

        /// <summary>
        /// 12 digits. The check digit: the first eleven times 7, 4, 1, 8, 5, 2, 1, 6, 3, 7, 4 are
        /// summed, the sum's tens and units digits are added, and ten less the last digit of that
        /// (0 for ten) is the last digit.
        /// </summary>
        public static bool ValidacaoCei(string cei)
        {
            var numero = OnlyNumber(cei);
            if (numero.Length != 12 || Clear(cei) != numero)
                return false;

            var soma = SomaPonderada(numero, new[] { 7, 4, 1, 8, 5, 2, 1, 6, 3, 7, 4 });
            return (10 - (soma / 10 % 10 + soma % 10) % 10) % 10 == numero[11] - '0';
        }

        public static bool ValidateCaepf(string caepf)
        {
            return Regex.IsMatch(caepf ?? "", NumeroPontuado) && OnlyNumber(caepf).Length == 14;
        }

        /// <summary>
        /// The issuing body in letters, optionally with its state: SSP or SSP/SP.
        /// </summary>
        public static bool ValidacaoOrgao(string orgao)
        {
            var partes = Regex.Match(orgao ?? "", @"^[A-Za-z]+(/([A-Za-z]{2}))?$");
            return partes.Success && (!partes.Groups[1].Success || ValidacaoEstado(partes.Groups[2].Value));
        }

        /// <summary>
        /// Six digits and a check digit, the hyphen optional: 001004-9 or 0010049.
        /// </summary>
        public static bool ValidaFipe(string fipe)
        {
            return Regex.IsMatch(fipe ?? "", @"^\d{6}-?\d$");
        }

        public static bool ValidacaoFabricacao(string ano)
        {
            return ValidacaoAno(ano, DateTime.Today.Year);
        }

        /// <summary>
        /// A model year may be one ahead of the current year.
        /// </summary>
        public static bool ValidacaoModelo(string ano)
        {
            return ValidacaoAno(ano, DateTime.Today.Year + 1);
        }

        private static bool ValidacaoAno(string ano, int maximo)
        {
            return Regex.IsMatch(ano ?? "", @"^\d{4}$") && int.Parse(ano) <= maximo;
        }

        public static bool ValidacaoDataPassada(DateTime? data)
        {
            return !(data?.Date > DateTime.Today);
        }
    }
}
