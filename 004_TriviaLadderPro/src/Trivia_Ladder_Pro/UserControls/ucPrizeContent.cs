/*
 * A caption label and a text box for a prize's text; both properties read and write the controls
 * directly.
 */
using System;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class ucPrizeContent : UserControl
    {
        public ucPrizeContent()
        {
            InitializeComponent();
        }

        public string LableText
        {
            get { return alblLable.Text; }
            set { alblLable.Text = value; }
        }

        public string PrizeText
        {
            get { return txtPrizeText.Text; }
            set { txtPrizeText.Text = value; }
        }
    }
}
