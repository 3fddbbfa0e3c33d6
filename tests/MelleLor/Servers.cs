using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using MelleLor;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests.MelleLor
{
    /// <summary>MariaDB, an FTP server (pyftpdlib) and an SMTP server with STARTTLS (aiosmtpd) on 127.0.0.1,
    /// started for the MelleLor tests with their database, table and FTP folder, and stopped after them.</summary>
    public sealed class Servers : IDisposable
    {
        /// <summary>
        /// Each run gets a new folder, so runs share no data. Dispose deletes it.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "mellelor-" + Guid.NewGuid().ToString("N"));
        public readonly string Secret = Guid.NewGuid().ToString("N"); // password of the test users, made per run
        public readonly int SqlPort = FreePort(), FtpPort = FreePort(), SmtpPort = FreePort();
        public string FtpFolder => Path.Combine(Dir, "ftp", "DatabaseConnections");
        public string MailFolder => Path.Combine(Dir, "mail");
        public const string ConnectionFile = "trivia.conn";
        private readonly List<Process> Started = new List<Process>();
        private readonly StringBuilder Log = new StringBuilder();

        public Servers()
        {
            // If the constructor throws, xUnit never gets a fixture to dispose, so the servers
            // already started are stopped here before the exception goes on.
            try { Begin(); } catch { Dispose(); throw; }
        }

        private void Begin()
        {
            Directory.CreateDirectory(FtpFolder);
            Directory.CreateDirectory(MailFolder);
            // Run waits for the install to finish, because mariadbd must not start on a half-made
            // data folder.
            Run("mariadb-install-db", $"--no-defaults --datadir={Dir}/db --user=root --auth-root-authentication-method=normal --skip-test-db");
            Start("/usr/sbin/mariadbd", $"--no-defaults --datadir={Dir}/db --socket={Dir}/db.sock --pid-file={Dir}/db.pid --bind-address=127.0.0.1 --port={SqlPort} --user=root");
            // pyftpdlib serves {Dir}/ftp, so FtpFolder is its DatabaseConnections subfolder. -w
            // allows the uploads and the mkdirs the tests make.
            Start("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p {FtpPort} -d {Dir}/ftp -w -u tester -P {Secret}");
            // This is the self-signed certificate for the SMTP server's STARTTLS. Its CN is the
            // address the clients connect to.
            Run("openssl", $"req -x509 -newkey rsa:2048 -nodes -days 1 -subj /CN=127.0.0.1 -keyout {Dir}/key.pem -out {Dir}/cert.pem");
            Start("/usr/bin/python3", $"{AppDomain.CurrentDomain.BaseDirectory}/MelleLor/smtpd.py {SmtpPort} {Dir}/cert.pem {Dir}/key.pem tester {Secret} {MailFolder}");
            // The servers start in the background. The SQL below needs mariadbd to accept
            // connections first.
            foreach (int Port in new[] { SqlPort, FtpPort, SmtpPort })
                WaitFor(Port);

            // The test user's password is the per-run Secret, the same one the FTP server uses.
            Sql($"CREATE DATABASE trivia; CREATE USER 'tester'@'%' IDENTIFIED BY '{Secret}'; GRANT ALL ON trivia.* TO 'tester'@'%';" +
                "CREATE TABLE trivia.Players (Id INT PRIMARY KEY, Name VARCHAR(20), Score INT);" +
                "INSERT INTO trivia.Players VALUES (1, 'Ann', 10), (2, 'Bob', 20), (3, 'Cid', 30);");
            // These are four CRLF lines: server with port, database, user, password.
            File.WriteAllText(Path.Combine(FtpFolder, ConnectionFile), $"127.0.0.1;Port={SqlPort}\r\ntrivia\r\ntester\r\n{Secret}\r\n");

            SQL.FtpUser = FTP.Username = "tester";
            SQL.FtpPassword = FTP.Password = Secret;
            // There is no scheme here, only host:port and the folder the connection file is in.
            SQL.FtpUrl = FTP.FtpUrl = $"127.0.0.1:{FtpPort}/DatabaseConnections";
            // Email leaves certificate checks to the platform: trust this self-signed one only.
            string Thumbprint = new X509Certificate2($"{Dir}/cert.pem").Thumbprint;
            // This callback is process-wide. Only a certificate with the same hash passes.
            ServicePointManager.ServerCertificateValidationCallback = (s, Cert, Chain, Errors) => Cert.GetCertHashString() == Thumbprint;
        }

        /// <summary>Runs SQL on the test server as its root.</summary>
        public object Sql(string Command)
        {
            // This connects as root with no password, over TCP on the per-run port.
            using (var Con = new MySqlConnection($"Server=127.0.0.1;Port={SqlPort};Uid=root;"))
            using (var Com = new MySqlCommand(Command, Con))
            {
                Con.Open();
                // ExecuteScalar gives the first column of the first row, or null when there is
                // none.
                return Com.ExecuteScalar();
            }
        }

        public static int FreePort()
        {
            var L = new TcpListener(IPAddress.Loopback, 0);
            L.Start();
            int Port = ((IPEndPoint)L.LocalEndpoint).Port;
            L.Stop();
            return Port;
        }

        private Process Start(string File, string Arguments)
        {
            var P = new Process { StartInfo = new ProcessStartInfo(File, Arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true } };
            // Output and error events arrive on pool threads, and all processes append to the one
            // Log.
            P.OutputDataReceived += (s, e) => { lock (Log) Log.AppendLine(e.Data); };
            P.ErrorDataReceived += (s, e) => { lock (Log) Log.AppendLine(e.Data); };
            P.Start();
            // Both streams are read as they come, so a full pipe cannot stall a server.
            P.BeginOutputReadLine();
            P.BeginErrorReadLine();
            Started.Add(P);
            return P;
        }

        private void Run(string File, string Arguments)
        {
            Process P = Start(File, Arguments);
            P.WaitForExit();
            // Finished tools leave Started, so only the long-running servers remain for Dispose.
            Started.Remove(P);
            if (P.ExitCode != 0)
                throw new Exception($"{File} failed:\n{Log}");
        }

        private void WaitFor(int Port)
        {
            // A refused connection throws SocketException. The loop tries every 200 ms for up to
            // 60 s.
            for (var Clock = Stopwatch.StartNew(); Clock.Elapsed < TimeSpan.FromSeconds(60); Thread.Sleep(200))
                try { using (new TcpClient("127.0.0.1", Port)) return; } catch (SocketException) { }
            throw new Exception($"No server on port {Port}:\n{Log}");
        }

        public void Dispose()
        {
            foreach (Process P in Started)
                if (!P.HasExited) { P.Kill(); P.WaitForExit(); }
            if (Directory.Exists(Dir))
                Directory.Delete(Dir, true);
        }
    }

    [CollectionDefinition("MelleLor")]
    public class ServersCollection : ICollectionFixture<Servers> { }
}
