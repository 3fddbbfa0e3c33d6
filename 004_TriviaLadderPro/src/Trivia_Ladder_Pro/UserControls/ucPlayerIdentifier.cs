/*
 * Shows a player's number and name on two labels. The number is also kept as an int.
 */
using System;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class ucPlayerIdentifier : UserControl
    {
        /// <summary>
        /// Kept so PlayerNumber returns an int without parsing the label.
        /// </summary>
        private int thisPlayerNumber;

        public ucPlayerIdentifier()
        {
            InitializeComponent();
        }

        public int PlayerNumber
        {
            get { return thisPlayerNumber; }
            set
            {
                thisPlayerNumber = value;
                alblPlayerNumber.Text = value.ToString();
            }
        }

        public string PlayerName
        {
            get { return alblPlayerName.Text; }
            set { alblPlayerName.Text = value; }
        }
    }
}
