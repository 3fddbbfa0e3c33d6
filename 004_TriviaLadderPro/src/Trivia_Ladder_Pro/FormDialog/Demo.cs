/*
 * A form that only builds its designer-made controls.
 */
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class Demo : Form
    {
        public Demo()
        {
            InitializeComponent();
        }
    }
}
