using System;
using System.Windows.Forms;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Tells the user what was done to a prize list and how to go on, for the prize ladder (Play The Game tab)
    /// or the prize editor (Prize Settings tab), as "title" names.
    /// </summary>
    public partial class PrizeInformationDialog : Form
    {
        public string information = "";
        public string title = "";

        public PrizeInformationDialog()
        {
            InitializeComponent();
        }

        private void PrizeInformationDialog_Load(object sender, EventArgs e)
        {
            // Both fields are read only here, on Load, so the caller must set them before showing
            // the dialog; later changes never reach the labels.
            Text = title;
            lblInformation.Text = information;
            // The match is exact and case-sensitive; any other title, including an empty one, gets
            // the prize editor instructions.
            if (title == "Prize Ladder")
            {
                lblInstructions.Text = "1. Click + below the ladder to add the next prize of the set as a step at the bottom.\r\n" +
                    "2. Click - to remove the bottom step (down to " + GlobalVariables.MinimumPrizeCount + " steps).\r\n" +
                    "3. Click Refresh to show the regular " + GlobalVariables.RegularPrizeCount + " steps again.";
            }
            else
            {
                lblInstructions.Text = "1. Type the prize of each position; the 1st position is the top step.\r\n" +
                    "2. Click + to add a step at the bottom (up to " + GlobalVariables.MaximumPrizeCount + ") or - to remove the bottom step (down to " + GlobalVariables.MinimumPrizeCount + ").\r\n" +
                    "3. Click Save Prize Set to keep the prizes.";
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Esc also ends up here, since this button is both accept and cancel button.
            Close();
        }
    }
}
