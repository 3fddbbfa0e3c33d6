/*
 * A single answer row: a radio button on a 42-pixel left panel and a text box that fills the rest.
 * The row reports presses on the radio button through thisMouseDown and exposes its text, check
 * state and panel visibility as properties. AnswerNumber and Index are only stored here for the
 * owning form to use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class ucAnswerTextBox : UserControl
    {
        public delegate void CheckerMouseDownHandler(object sender, MouseEventArgs e);
        public event CheckerMouseDownHandler thisMouseDown;
        private int answerNumber = 0;

        private int thisIndex;
        public ucAnswerTextBox()
        {
            InitializeComponent();
        }

        private void ucCheckTextBox_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;
            txtAnswer.Focus();
        }

        public string AnswerText
        {
            set { txtAnswer.Text = value; }
            get { return txtAnswer.Text; }
        }

        public bool AnswerChecked
        {
            set { rbtnChecker.Checked = value; }
            get { return rbtnChecker.Checked; }
        }

        public bool ShowChecker
        {
            // Hiding the panel lets the text box, docked Fill, take the whole width.
            set { this.panelContainer.Visible = value; }
            get { return this.panelContainer.Visible; }
        }

        public int AnswerNumber
        {
            set { answerNumber = value; }
            get { return answerNumber; }
        }

        public int Index
        {
            get { return thisIndex; }
            set { thisIndex = value; }
        }

        /// <summary>
        /// Clicking the padding around the radio button toggles it, so it can also be unchecked.
        /// </summary>
        private void panelContainer_Click(object sender, EventArgs e)
        {
            if (rbtnChecker.Checked == false)
            {
                rbtnChecker.Checked = true;
            }
            else if (rbtnChecker.Checked == true)
            {
                rbtnChecker.Checked = false;
            }
        }

        private void rbtnChecker_MouseDown(object sender, MouseEventArgs e)
        {
            // Passes the radio button, not this control, as sender.
            thisMouseDown(sender, e);
        }

        public void FocusText()
        {
            txtAnswer.Focus();
        }
    }
}
