using System;
using System.IO;
using System.Windows.Forms;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    public partial class EditGameSetsDialog : Form
    {
        private TriviaSettingsTab FST;

        //Text of the tab shown after the dialog: the trivia tab's, or the game tab's when cancelled
        public string FormText { get; private set; }
        public bool Cancelled { get; private set; } = true;

        public EditGameSetsDialog()
        {
            InitializeComponent();
            alblInformation.Text = "Playing with " + Path.GetFileNameWithoutExtension(GlobalVariables.PlayingTriviaFile) + ".";
            foreach (Form F in Application.OpenForms)
            {
                if (F is GamePlay)
                    FormText = F.Text;
                if (F is TriviaSettingsTab)
                    FST = (TriviaSettingsTab)F;
            }
        }

        //Loads the trivia set being played in the trivia tab
        private void gbtnEdit_Click(object sender, EventArgs e)
        {
            FST.SetTriviaName = GlobalVariables.PlayingTriviaFile;
            ShowTriviaTab();
        }

        //Opens the trivia tab with no set chosen
        private void gbtnOther_Click(object sender, EventArgs e)
        {
            FST.SetTriviaName = "";
            ShowTriviaTab();
        }

        private void ShowTriviaTab()
        {
            FormText = FST.Text;
            Cancelled = false;
            Close();
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
