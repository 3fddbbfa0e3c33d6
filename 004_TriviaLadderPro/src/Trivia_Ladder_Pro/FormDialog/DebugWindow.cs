/*
 * Debug form whose one button calls Wireless.Transceiver.FakeBuzzIn with fixed arguments, so a
 * buzz-in can be triggered from the UI.
 */
using System.Windows.Forms;

namespace Trivia_Ladder_Pro.FormDialog {
	public partial class DebugWindow : Form
    {
		public DebugWindow()
        {
			InitializeComponent();
		}

		private void button1_Click(object sender, System.EventArgs e)
        {
			Wireless.Transceiver.FakeBuzzIn(1, Wireless.Buttons.Light);
		}
	}
}
