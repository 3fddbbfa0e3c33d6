using System;
using System.Windows.Forms;
using Tools;

namespace Wireless
{
    /// <summary>
    /// The keys of a wireless remote: A..D, the buzz key (X) and the light; nol when the report is unknown.
    /// </summary>
    public enum Buttons
    {
        nol,
        A,
        B,
        C,
        D,
        X,
        Light
    }

    /// <summary>
    /// The wireless receiver (Tools.R3Controller) as the program sees it.
    /// </summary>
    public static class Transceiver
    {
        /// <summary>
        /// A key pressed on a remote: the remote's (player's) number and the key.
        /// </summary>
        public class RemoteEventArgs : EventArgs
        {
            public int Remote { get; private set; }
            public Buttons Button { get; private set; }

            public RemoteEventArgs(int Remote, Buttons Button)
            {
                this.Remote = Remote;
                this.Button = Button;
            }
        }

        /// <summary>
        /// A form that tells the receiver when a device arrives or is removed.
        /// </summary>
        public class AwareForm : Form
        {
            protected override void OnHandleCreated(EventArgs e)
            {
                base.OnHandleCreated(e);
                try { R3Controller.WatchForDevice(Handle); }
                catch (DllNotFoundException) { } // no HID API here: no receiver to watch for
            }

            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);
                bool handled = false;
                if (m.Msg == R3Controller.WmDeviceChange)
                    R3Controller.OnStateChanged(m.HWnd, m.Msg, m.WParam, m.LParam, ref handled);
            }
        }

        public static event EventHandler<RemoteEventArgs> ButtonPressed;

        static Transceiver()
        {
            R3Controller.ButtonPressed += (sender, e) =>
            {
                Buttons button;
                if (e.Button == "BUZZ") button = Buttons.X;
                else if (!Enum.TryParse(e.Button, out button)) button = Buttons.nol;
                ButtonPressed?.Invoke(null, new RemoteEventArgs(e.Controller, button));
            };
        }

        public static event EventHandler Connected
        {
            add { R3Controller.Connected += value; }
            remove { R3Controller.Connected -= value; }
        }

        public static event EventHandler Disconnected
        {
            add { R3Controller.Disconnected += value; }
            remove { R3Controller.Disconnected -= value; }
        }

        /// <summary>
        /// R3Controller drives the R3 receiver only.
        /// </summary>
        public static bool IsR3
        {
            get { return true; }
        }

        /// <summary>
        /// Opens the receiver; false when there is none (or no HID API on this system).
        /// </summary>
        public static bool Open()
        {
            try { return R3Controller.Open(); }
            catch (DllNotFoundException) { return false; }
        }

        public static void Close()
        {
            R3Controller.Close();
        }

        public static bool AreRemotesLocked
        {
            set { R3Controller.Locked = value; }
        }

        /// <summary>
        /// A key press as if it came from the receiver (same lock rules).
        /// </summary>
        public static void FakeBuzzIn(int Remote, Buttons Button)
        {
            R3Controller.FakeControllerData(Remote, Button == Buttons.X ? "BUZZ" : Button.ToString());
        }
    }
}
