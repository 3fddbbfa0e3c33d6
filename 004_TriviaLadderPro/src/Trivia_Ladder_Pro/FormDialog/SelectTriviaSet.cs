/*
 * Dialog that stores the chosen trivia set in GlobalVariables.PlayingTriviaFile. It sets
 * isTriviaSelected so the caller can tell OK from Cancel.
 */
using System;
using System.Windows.Forms;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Lets the host pick the trivia set to play (LOAD TRIVIA SET on the Play The Game tab).
    /// </summary>
    public partial class SelectTriviaSet : Form
    {
        /// <summary>
        /// Stays false on Cancel or when the window is closed; read it after the dialog closes.
        /// </summary>
        public bool isTriviaSelected = false;

        public SelectTriviaSet()
        {
            InitializeComponent();
        }

        private void SelectTriviaSet_Load(object sender, EventArgs e)
        {
            Functions.LoadTriviaFiles(cmbTriviaSet, "Select Trivia Set");
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Indexes below 1 are refused, both no selection and the first entry at index 0.
            if (cmbTriviaSet.SelectedIndex < 1)
            {
                MessageBox.Show(this, "Please select a Trivia Set.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The file is stored before the flag is set, and both are set before Close.
            GlobalVariables.PlayingTriviaFile = cmbTriviaSet.SelectedValue.ToString();
            isTriviaSelected = true;
            Close();
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
