using System;
using System.Buffers.Binary;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using Gestor.Model.Common;
using Gestor.Model.Converter;

namespace Gestor.Model.Validation
{
    public static class Funcoes
    {
        /// <summary>
        /// The setting that names the time server, as host or host:port (port 123 when left out).
        /// </summary>
        private const string ServidorNtp = "GESTOR_NTP_SERVER";

        /// <summary>
        /// The member's Description text through EnumDescriptionTypeConverter: its name when it
        /// has none, and "" for null.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            if (value == null)
                return string.Empty;

            return (string)new EnumDescriptionTypeConverter(value.GetType()).ConvertTo(null, CultureInfo.CurrentCulture, value, typeof(string));
        }

        /// <summary>
        /// Whole years from the birth date to today.
        /// </summary>
        public static int GetAge(DateTime nascimento)
        {
            var hoje = DateTime.Today;
            var idade = hoje.Year - nascimento.Year;
            return nascimento.Date > hoje.AddYears(-idade) ? idade - 1 : idade;
        }

        /// <summary>
        /// The current local time as told by the SNTP server (RFC 4330) named by GESTOR_NTP_SERVER.
        /// Throws when the setting is missing or no answer comes within three seconds.
        /// </summary>
        public static DateTime GetNetworkTime()
        {
            var servidor = Environment.GetEnvironmentVariable(ServidorNtp);
            if (string.IsNullOrWhiteSpace(servidor))
                throw new InvalidOperationException($"{ServidorNtp} NÃO ESTÁ DEFINIDO");

            var partes = servidor.Trim().Split(':');
            var pedido = new byte[48];
            // LI 0, version 3, mode 3 (client).
            pedido[0] = 0x1B;

            byte[] resposta;
            using (var udp = new UdpClient())
            {
                udp.Client.ReceiveTimeout = 3000;
                udp.Connect(partes[0], partes.Length > 1 ? int.Parse(partes[1]) : 123);
                udp.Send(pedido, pedido.Length);
                var remoto = new IPEndPoint(IPAddress.Any, 0);
                resposta = udp.Receive(ref remoto);
            }

            if (resposta.Length < 48 || (resposta[0] & 0x07) != 4)
                throw new InvalidOperationException("RESPOSTA INVÁLIDA DO SERVIDOR DE HORA");

            // Transmit timestamp: seconds and fraction since 1900. With the high bit clear the
            // seconds count from 2036-02-07 06:28:16 UTC (RFC 4330, section 3).
            var segundos = BinaryPrimitives.ReadUInt32BigEndian(resposta.AsSpan(40));
            var fracao = BinaryPrimitives.ReadUInt32BigEndian(resposta.AsSpan(44));
            var inicio = (segundos & 0x80000000) != 0
                ? new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)
                : new DateTime(2036, 2, 7, 6, 28, 16, DateTimeKind.Utc);

            return inicio.AddSeconds(segundos).AddTicks((long)fracao * TimeSpan.TicksPerSecond >> 32).ToLocalTime();
        }

        /// <summary>
        /// The same link seen from the other client's side: a mother's child sees a mother, so
        /// MaePai and Filho swap. Links that read the same both ways come back unchanged.
        /// </summary>
        public static ParentescoVinculo? ParentescoInverso(this ParentescoVinculo? parentesco)
        {
            switch (parentesco)
            {
                case ParentescoVinculo.MaePai: return ParentescoVinculo.Filho;
                case ParentescoVinculo.Filho: return ParentescoVinculo.MaePai;
                case ParentescoVinculo.Avo: return ParentescoVinculo.Neto;
                case ParentescoVinculo.Neto: return ParentescoVinculo.Avo;
                case ParentescoVinculo.Tio: return ParentescoVinculo.Sobrinho;
                case ParentescoVinculo.Sobrinho: return ParentescoVinculo.Tio;
                case ParentescoVinculo.Bisavo: return ParentescoVinculo.Bisneto;
                case ParentescoVinculo.Bisneto: return ParentescoVinculo.Bisavo;
                case ParentescoVinculo.Sogro: return ParentescoVinculo.Genro;
                case ParentescoVinculo.Genro: return ParentescoVinculo.Sogro;
                case ParentescoVinculo.MadrastaPadrasto: return ParentescoVinculo.Enteado;
                case ParentescoVinculo.Enteado: return ParentescoVinculo.MadrastaPadrasto;
                case ParentescoVinculo.Proprietario: return ParentescoVinculo.Propriedade;
                case ParentescoVinculo.Propriedade: return ParentescoVinculo.Proprietario;
                case ParentescoVinculo.Contratante: return ParentescoVinculo.Funcionario;
                case ParentescoVinculo.Funcionario: return ParentescoVinculo.Contratante;
                default: return parentesco;
            }
        }
    }
}
