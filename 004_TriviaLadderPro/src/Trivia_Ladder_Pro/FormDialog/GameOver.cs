/*
 * A dialog that, on closing, finds an open GamePlay form and sets its WinnerMediaStop flag.
 */
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class GameOver : Form
    {
        public GameOver()
        {
            InitializeComponent();
        }

        //Closing the dialog stops the winner tune
        private void GameOver_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Form F in Application.OpenForms)
            {
                if (F is GamePlay)
                {
                    ((GamePlay)F).WinnerMediaStop = true;
                    // Only the first GamePlay form is flagged; with none open, nothing happens.
                    break;
                }
            }
        }
    }
}
