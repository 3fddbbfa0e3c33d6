/*
 * Dialog that sets GlobalVariables.PlayingPlayerCount from a combo box filled with counts up to
 * MaximumPlayerCount. Cancel leaves the count unchanged.
 */
using System;
using System.Windows.Forms;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Lets the host pick the number of players (NUMBER OF PLAYERS on the Play The Game tab).
    /// </summary>
    public partial class SelectPlayerCount : Form
    {
        public SelectPlayerCount()
        {
            InitializeComponent();
        }

        private void SelectPlayerCount_Load(object sender, EventArgs e)
        {
            // The list is built from 1 to MaximumPlayerCount in steps of 1.
            Functions.LoadNumberList(cmbPlayerCount, 1, GlobalVariables.MaximumPlayerCount, 1);
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Indexes below 1 are refused: -1 (nothing picked) and the first entry.
            if (cmbPlayerCount.SelectedIndex < 1)
            {
                MessageBox.Show(this, "Please select the Number of Players.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // SelectedValue is converted to an int, so it must hold a number.
            GlobalVariables.PlayingPlayerCount = Convert.ToInt32(cmbPlayerCount.SelectedValue);
            Close();
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
