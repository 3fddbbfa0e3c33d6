/*
 * Clickable item that shows DisplayString but reports ValueString. A click raises OnThisClick with
 * the value, not the shown text. Index is only stored here for the owner's use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class ucGameItemSelector : UserControl
    {
        public delegate void MyClick(object sender, string s);
        public event MyClick OnThisClick;

        /// <summary>
        /// The string sent with OnThisClick, independent of the displayed text.
        /// </summary>
        private string thisValueString;
        private string thisToolTipString;
        private int thisIndex;

        public ucGameItemSelector()
        {
            InitializeComponent();
        }

        public string DisplayString
        {
            get { return alblDisplay.Text; }
            set { alblDisplay.Text = value; }
        }

        public string ValueString
        {
            get { return thisValueString; }
            set { thisValueString = value; }
        }

        public string ToolTipString
        {
            get { return thisToolTipString; }
            set
            {
                thisToolTipString = value;
                // The tooltip is attached to the display label only.
                toolTip1.SetToolTip(alblDisplay, value);
            }
        }

        public int Index
        {
            get { return thisIndex; }
            set { thisIndex = value; }
        }

        public Font SetFont
        {
            get { return alblDisplay.Font; }
            set { alblDisplay.Font = value; }
        }

        /// <summary>
        /// Sends the stored value, which may be null if it was never set.
        /// </summary>
        private void ucGameItemSelector_Click(object sender, EventArgs e)
        {
            if (OnThisClick != null)
                OnThisClick(this, thisValueString);
        }
    }
}
