/*
 * Pause form kept as a lazily created singleton: when shown, it moves to a secondary monitor and
 * maximizes there, and closing it clears the cached instance so Instance builds a new form.
 */
using gLabel;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro.FormGame {
	public partial class Paused : Form {
		static Paused _Instance = null;

#pragma warning disable IDE1006 // Naming Styles
		public static Paused Instance => _Instance ?? (_Instance = new Paused());
#pragma warning restore IDE1006 // Naming Styles

		Paused() {
			InitializeComponent();
		}

		protected override void OnShown(EventArgs e) {
			base.OnShown(e);

			try {
				// First throws when there is no secondary screen; the catch then logs the stack
				// trace and leaves the form where it opened.
				var S = Screen.AllScreens.First(Scr => !Scr.Primary);

				Left = S.WorkingArea.Left + 10;
				WindowState = FormWindowState.Maximized;
			} catch (Exception E) {
				Console.WriteLine(E.StackTrace);
			}
		}

		protected override void OnClosed(EventArgs e) {
			base.OnClosed(e);
			_Instance = null;
		}
    }
}
