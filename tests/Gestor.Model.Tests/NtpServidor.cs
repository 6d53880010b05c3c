/*
 * Runs the stub NTP server as a child dotnet process and publishes its loopback address in
 * GESTOR_NTP_SERVER. Through ColecaoNtp, xUnit creates one instance for all classes in the NTP
 * collection and disposes it after them, which kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

// GESTOR_NTP_SERVER is one setting for the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gestor.Model.Tests
{
    /// <summary>
    /// Starts stubs/NtpServer on a free port of 127.0.0.1 and points GESTOR_NTP_SERVER at it.
    /// </summary>
    public sealed class NtpServidor : IDisposable
    {
        private readonly Process _processo;

        public string Endereco { get; }

        public NtpServidor()
        {
            var porta = PortaLivre();
            _processo = Process.Start(new ProcessStartInfo("dotnet")
            {
                ArgumentList = { Path.Combine(AppContext.BaseDirectory, "NtpServer.dll"), porta.ToString() },
                RedirectStandardOutput = true,
                UseShellExecute = false
            });
            // The stub's first line of output is taken as the sign that it is ready; null means
            // its output closed without writing one.
            if (_processo.StandardOutput.ReadLine() == null)
                throw new InvalidOperationException("stubs/NtpServer did not start");

            Endereco = $"127.0.0.1:{porta}";
            Environment.SetEnvironmentVariable("GESTOR_NTP_SERVER", Endereco);
        }

        /// <summary>
        /// Binding to port 0 makes the OS choose an unused UDP port, which is read back before the
        /// socket closes.
        /// </summary>
        public static int PortaLivre()
        {
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)udp.Client.LocalEndPoint).Port;
        }

        public void Dispose()
        {
            _processo.Kill();
            _processo.Dispose();
        }
    }

    [CollectionDefinition(Nome)]
    public class ColecaoNtp : ICollectionFixture<NtpServidor>
    {
        public const string Nome = "NTP";
    }
}
