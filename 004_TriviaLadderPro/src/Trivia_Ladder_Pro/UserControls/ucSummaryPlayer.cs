/*
 * Shows one player's number, name and answer in three labels, exposing each label's text as a
 * string property and one colour shared by all three labels. Index is only stored here and is
 * never read by the control itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class ucSummaryPlayer : UserControl
    {
        private int thisIndex;

        public ucSummaryPlayer()
        {
            InitializeComponent();
        }

        public Color FontColor
        {
            // Reads the name label's colour alone; the three labels match once the setter below
            // has run, since it writes the same value to each.
            get { return alblPlayerName.ForeColor; }
            set
            {
                alblPlayerNumber.ForeColor = value;
                alblPlayerName.ForeColor = value;
                alblPlayerAnswer.ForeColor = value;
            }
        }

        public int Index
        {
            get { return thisIndex; }
            set { thisIndex = value; }
        }

        public string PlayerNumber
        {
            get { return alblPlayerNumber.Text; }
            set { alblPlayerNumber.Text = value; }
        }

        public string PlayerName
        {
            get { return alblPlayerName.Text; }
            set { alblPlayerName.Text = value; }
        }

        public string PlayerAnswer
        {
            get { return alblPlayerAnswer.Text; }
            set { alblPlayerAnswer.Text = value; }
        }
    }
}
