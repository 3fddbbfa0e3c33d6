/*
 * A caption label and a text box for entering a player's name; both properties read and write the
 * controls directly.
 */
using System;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class ucPlayerName : UserControl
    {
        public ucPlayerName()
        {
            InitializeComponent();
        }

        public string LableText
        {
            get { return alblLable.Text; }
            set { alblLable.Text = value; }
        }

        public string PlayerName
        {
            get { return txtPlayerName.Text; }
            set { txtPlayerName.Text = value; }
        }
    }
}
