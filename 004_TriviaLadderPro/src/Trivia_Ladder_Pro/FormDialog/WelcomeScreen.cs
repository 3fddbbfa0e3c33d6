/*
 * Welcome form. Continue opens a new GameSetupScreen and hides this form, and Exit closes it.
 */
using System;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class WelcomeScreen : Form
    {
        public WelcomeScreen()
        {
            InitializeComponent();
        }

        private void gbtnContinue_Click(object sender, EventArgs e)
        {
            GameSetupScreen f = new GameSetupScreen();
            f.Show();
            // Hidden rather than closed, so this form object stays alive behind the setup screen.
            this.Hide();
        }

        private void gbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
