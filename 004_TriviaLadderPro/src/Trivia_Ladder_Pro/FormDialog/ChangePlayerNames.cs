using System;
using System.Windows.Forms;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Renames a player for the current game only (right click on a player's chip); the players file is not changed.
    /// </summary>
    public partial class ChangePlayerNames : Form
    {
        private string playerName = "";

        public ChangePlayerNames()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The player's name: set it before showing, read it after (the old name when cancelled).
        /// </summary>
        public string SetName
        {
            get
            {
                return playerName;
            }
            set
            {
                playerName = value;
                txtPlayerName.Text = value;
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (txtPlayerName.Text.Trim() == "")
            {
                MessageBox.Show(this, StringResources.Errors.NameCannotBeBlank, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPlayerName.Focus();
                return;
            }
            playerName = txtPlayerName.Text.Trim();
            Close();
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
