/*
 * Console tool that reads a table and mails it as text. It takes eleven required arguments and an
 * optional certificate file. The FTP settings are stored first, and then the table is loaded. Each
 * row is printed as tab-separated values, and the same text is sent as the mail body. The table
 * name is used as the subject. Exit code 2 means too few arguments and 0 means success. Exceptions
 * are not caught.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace MelleLor
{
    /// <summary>Reads a table through SQLTable (its connection file over FTP) and mails it through Email.</summary>
    internal static class Program
    {
        private static async Task<int> Main(string[] args)
        {
            if (args.Length < 11)
            {
                Console.WriteLine("usage: MelleLorExample.exe FTP_URL FTP_USER FTP_PASSWORD CONNECTION_FILE TABLE SMTP_HOST SMTP_PORT MAIL_USER MAIL_PASSWORD FROM TO [SMTP_CERTIFICATE]");
                return 2;
            }
            // These are static settings, so they must be set before Initialize fetches the
            // connection file named in args[3].
            SQL.FtpUrl = args[0];
            SQL.FtpUser = args[1];
            SQL.FtpPassword = args[2];
            using (var Table = new SQLTable())
            {
                await Table.Initialize(args[3], args[4]);
                string Text = string.Join(Environment.NewLine, Table.Stale.AsEnumerable().Select(Row => string.Join("\t", Row.ItemArray)));
                Console.WriteLine(Text);

                // This callback replaces certificate validation for the whole process. Only a
                // server certificate whose hash matches the given file's thumbprint is accepted.
                if (args.Length > 11) // a self-signed server certificate to trust
                {
                    string Thumbprint = new X509Certificate2(args[11]).Thumbprint;
                    ServicePointManager.ServerCertificateValidationCallback = (s, Cert, Chain, Errors) => Cert.GetCertHashString() == Thumbprint;
                }
                Email Mail = Email.Instance;
                Mail.Host = args[5];
                // A single port is given, parsed from args[6]; a non-number throws here.
                Mail.Ports = new[] { int.Parse(args[6]) };
                Mail.User = args[7];
                Mail.Password = args[8];
                await Mail.SendMailAsync(new MailMessage(args[9], args[10], args[4], Text));
                Console.WriteLine("Mailed the table to " + args[10]);
            }
            return 0;
        }
    }
}
