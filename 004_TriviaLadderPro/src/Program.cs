/*
 * Starts the Windows Forms app by migrating saved user settings once, opening the wireless
 * transceiver with dialogs on connect and disconnect, then running the welcome screen if
 * registered or the register window if not. The transceiver is closed in a finally block once the
 * message loop ends.
 */
using System;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Upgrade pulls in settings from an earlier install; clearing and saving the flag
            // keeps this to the first run.
            if (Trivia_Ladder_Pro.Properties.Settings.Default.DoUpgrade) {
                Trivia_Ladder_Pro.Properties.Settings.Default.Upgrade();
                Trivia_Ladder_Pro.Properties.Settings.Default.DoUpgrade = false;
                Trivia_Ladder_Pro.Properties.Settings.Default.Save();
            }

            try {
                // Handlers are attached before Open so events raised once the device is open are
                // shown.
                Wireless.Transceiver.Connected += TransceiverConnected;
                Wireless.Transceiver.Disconnected += TransceiverDisconnected;
                Wireless.Transceiver.Open();

                // The register window is set on AC even when registered, so AC holds it either
                // way.
                AC.MainForm = new RegisterWindow();
                if (Trivia_Ladder_Pro.Properties.Settings.Default.IsRegistered) {
                    Application.Run(new WelcomeScreen());
                } else {
                    Application.Run(AC);
                }
            } finally {
                // Runs whether Run returns normally or throws.
                Wireless.Transceiver.Close();
            }
        }

        static void TransceiverConnected(object sender, EventArgs e) {
            FormTools.Dialogues.CallDialog(string.Format("{0} Connected! Device opened for communication!", Wireless.Transceiver.IsR3 ? "R3" : "R4"), "Transceiver Detected!");
        }

        static void TransceiverDisconnected(object sender, EventArgs e) {
            FormTools.Dialogues.CallDialog("Transceiver Disconnected From System!", "Transceiver Removed!", Tools.DialogType.Warning);
        }

        //Keeps track of the main form (the register window) for the application context
        public static ApplicationContext AC = new ApplicationContext();
    }
}
