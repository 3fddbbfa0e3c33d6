using System;
using System.Windows.Forms;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Lets the host pick the prize set to play (LOAD PRIZE SET on the Play The Game tab).
    /// </summary>
    public partial class SelectPrizeSet : Form
    {
        public SelectPrizeSet()
        {
            InitializeComponent();
        }

        private void SelectPrizeSet_Load(object sender, EventArgs e)
        {
            Functions.LoadPrizeList(cmbPrizeSet, "Select a Prize");
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            if (cmbPrizeSet.SelectedIndex < 1)
            {
                MessageBox.Show(this, "Please select a Prize Set.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            GlobalVariables.PlayingPrizeFile = cmbPrizeSet.SelectedValue.ToString();
            Close();
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
