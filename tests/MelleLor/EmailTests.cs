using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading.Tasks;
using MelleLor;
using Xunit;

namespace Tests.MelleLor
{
    [Collection("MelleLor")]
    public class EmailTests
    {
        private readonly Servers S;
        public EmailTests(Servers S) { this.S = S; }

        [Fact]
        public async Task SendMailAsync_passes_a_refusing_port_and_delivers_over_STARTTLS()
        {
            Email Mail = Email.Instance;
            Mail.User = "tester";
            Mail.Password = S.Secret;
            Mail.Host = "127.0.0.1";
            Mail.Ports = new[] { Servers.FreePort(), S.SmtpPort };
            await Mail.SendMailAsync(new MailMessage("quiz@example.org", "host@example.org", "Round 1", "Ann leads."));
            string Received = File.ReadAllText(Directory.GetFiles(S.MailFolder).Single());
            Assert.Contains("Subject: Round 1", Received);
            Assert.Contains("Ann leads.", Received);
        }
    }
}
