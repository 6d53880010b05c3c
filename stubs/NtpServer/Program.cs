// Stand-in for an outside time server: a small SNTP server (RFC 4330) that answers on 127.0.0.1,
// at the UDP port given on its command line, with this machine's clock.
using System;
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;

namespace NtpServer
{
    public static class Program
    {
        private static readonly DateTime Inicio = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out var porta))
            {
                Console.Error.WriteLine("uso: NtpServer <porta UDP>");
                return 1;
            }

            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, porta)))
            {
                Console.WriteLine($"NTP em 127.0.0.1:{porta}");
                while (true)
                {
                    var cliente = new IPEndPoint(IPAddress.Any, 0);
                    var pedido = udp.Receive(ref cliente);
                    if (pedido.Length < 48)
                        continue;

                    var resposta = Responder(pedido, DateTime.UtcNow);
                    udp.Send(resposta, resposta.Length, cliente);
                }
            }
        }

        private static byte[] Responder(byte[] pedido, DateTime agora)
        {
            var resposta = new byte[48];
            // LI 0, the client's version, mode 4 (server); stratum 1, the client's poll,
            // precision 2^-20 s, reference "LOCL".
            resposta[0] = (byte)((pedido[0] & 0x38) | 4);
            resposta[1] = 1;
            resposta[2] = pedido[2];
            resposta[3] = 0xEC;
            "LOCL"u8.CopyTo(resposta.AsSpan(12));
            Escrever(resposta, 16, agora);
            // Originate: the client's transmit timestamp, echoed.
            Array.Copy(pedido, 40, resposta, 24, 8);
            Escrever(resposta, 32, agora);
            Escrever(resposta, 40, DateTime.UtcNow);
            return resposta;
        }

        /// <summary>
        /// Seconds since 1900 and their fraction; the seconds wrap into the next era in 2036.
        /// </summary>
        private static void Escrever(byte[] buffer, int posicao, DateTime utc)
        {
            var ticks = (utc - Inicio).Ticks;
            BinaryPrimitives.WriteUInt32BigEndian(buffer.AsSpan(posicao), (uint)(ticks / TimeSpan.TicksPerSecond));
            BinaryPrimitives.WriteUInt32BigEndian(buffer.AsSpan(posicao + 4), (uint)((ulong)(ticks % TimeSpan.TicksPerSecond << 32) / TimeSpan.TicksPerSecond));
        }
    }
}
