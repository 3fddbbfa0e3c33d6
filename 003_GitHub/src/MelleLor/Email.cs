/*
 * Sends mail over SMTP with SSL through one shared Email object and tries each configured port in
 * turn until a send succeeds. Callers set User and Password, and optionally Host and Ports, then
 * call SendMailAsync. Credentials are rebuilt from those values on every attempt. Dispose clears
 * the shared instance and the stored login, so the next Instance access creates a fresh object.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Security;
using System.Threading.Tasks;

namespace MelleLor
{
    public class Email : IDisposable
    {
        private static Email _Instance;
        public static Email Instance
        {
            get
            {
                // On first access the constructor stores the new object in _Instance, so later
                // calls return that same object.
                if (_Instance == null)
                    return new Email();
                else
                    return _Instance;
            }
        }
        private Email()
        {
            _Instance = this;
        }

        private string _User, _Password;
        public string User { private get => _User; set => _User = value; }
        public string Password { private get => _Password; set => _Password = value; }
        public string Host { private get; set; } = "smtpout.secureserver.net";
        public int[] Ports { private get; set; } = { 25, 80, 587, 3535 };
        private SecureString SecurePassword
        {
            get
            {
                var SS = new SecureString();
                // Builds a new SecureString from the plain Password on every read.
                Password.ToList().ForEach(C => SS.AppendChar(C));
                return SS;
            }
        }

        private NetworkCredential Credentials
        {
            get
            {
                return new NetworkCredential(User, SecurePassword);
            }
        }

        public async Task SendMailAsync(MailMessage Message)
        {
            int i = 0;

            bool Success = false;
            using (Message)
            {
                while (!Success)
                {
                    try
                    {
                        // Any failure other than running out of ports moves i to the next entry,
                        // so with the default list, failures on 25 and 80 lead to a send on 587.
                        // Once i passes the last port, Ports[i] throws IndexOutOfRangeException,
                        // which is wrapped below.
                        using (SmtpClient SMTP = new SmtpClient(Host, Ports[i]))
                        {
                            SMTP.UseDefaultCredentials = false;
                            SMTP.EnableSsl = true;
                            SMTP.Credentials = Credentials;
                            // Milliseconds allowed for each attempt.
                            SMTP.Timeout = 2000;

                            await SMTP.SendMailAsync(Message);
                        }
                        Success = true;
                    }
                    catch (IndexOutOfRangeException E)
                    {
                        throw new Exception("Trying to email on ports 25, 80, 587 and 3535 have all failed!", E);
                    }
                    catch
                    {
                        Success = false;
                        i++;
                    }
                }
            }
        }

        public bool Disposed
        {
            get
            {
                // Reads the shared static field, so it reflects the singleton's state rather than
                // this object alone.
                return _Instance == null;
            }
        }
        public void Dispose()
        {
            _Instance = null;
            Password = null;
            User = null;
        }
    }
}
