/*
 * Shows a player's number and name in two labels, with clicks on the control or on either label
 * all wired to one handler that raises a right-click or left-click event. The number, name and
 * number color read and write the labels directly, while the step, points and base index are plain
 * values the caller sets and reads back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class ucGamePlayer : UserControl
    {
        public delegate void RightClickHandler(object sender, ucGamePlayer ucGP, string playerName);
        public delegate void ClickHandler(object sender, string buzzerNo, string playerName);
        public event RightClickHandler MyRightClick;
        public event ClickHandler MyClick;

        private int thisStepNumber;
        private int thisPointScored;
        private int thisBaseIndex;

        public ucGamePlayer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// No backing field: the value lives in the label's text, which starts as "0".
        /// </summary>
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

        public Color PlayerNumberColor
        {
            get { return alblPlayerNumber.ForeColor; }
            set { alblPlayerNumber.ForeColor = value; }
        }

        public int StepNumber
        {
            get { return thisStepNumber; }
            set { thisStepNumber = value; }
        }

        public int PointScored
        {
            get { return thisPointScored; }
            set { thisPointScored = value; }
        }

        public int BaseIndex
        {
            get { return thisBaseIndex; }
            set { thisBaseIndex = value; }
        }

        /// <summary>
        /// Right button raises MyRightClick with the control itself; left raises MyClick with the
        /// number text as buzzerNo. Other buttons, or a button whose event has no subscriber, do
        /// nothing.
        /// </summary>
        private void ucGamePlayer_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && MyRightClick != null)
                MyRightClick(this, this, PlayerName);
            else if (e.Button == MouseButtons.Left && MyClick != null)
                MyClick(this, PlayerNumber, PlayerName);
        }
    }
}
