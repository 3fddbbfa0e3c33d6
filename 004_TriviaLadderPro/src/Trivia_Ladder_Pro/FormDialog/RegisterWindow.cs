/*
 * Registration dialog. Activate first checks the e-mail format and only then sends the e-mail and
 * key to the licence server. Any rejection is shown in the message label.
 */
using System;
using System.Windows.Forms;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    public partial class RegisterWindow : Form
    {
        public RegisterWindow()
        {
            InitializeComponent();
        }

        private void gbtnActivate_Click(object sender, EventArgs e)
        {
            string reply;
            // A bad e-mail never reaches the server. On a successful activation this handler
            // leaves the form unchanged, and Exit closes it.
            if (!Functions.IsValidEmail(txtEmail.Text))
            {
                alblMessage.Text = "Please enter a valid e-mail address.";
                txtEmail.Focus();
            }
            else if (!Licensing.LicenceServer.Activate(txtEmail.Text, txtKey.Text, out reply))
            {
                alblMessage.Text = reply;
                txtKey.Focus();
            }
        }

        private void gbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
