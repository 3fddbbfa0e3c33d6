/*
 * Dialog that restores the default settings. It copies the two shipped .conf files over the
 * working ones and reloads the global values. It then re-applies them to every open
 * SecondaryScreen and checks the matching mode button on every open MainTabPanel.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    public partial class ResetGameTab : Form
    {
        public ResetGameTab()
        {
            InitializeComponent();
        }

        //Copies the default settings shipped in the program's Defaults folder over the working ones and applies them
        private void gbtnRestore_Click(object sender, EventArgs e)
        {
            string DefaultsPath = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Defaults");
            // Overwrite is true, so existing working files are replaced; a missing default file
            // throws.
            File.Copy(Path.Combine(DefaultsPath, "settings.conf"), Path.Combine(GlobalVariables.ConfigPath, "settings.conf"), true);
            File.Copy(Path.Combine(DefaultsPath, "routing.conf"), Path.Combine(GlobalVariables.ConfigPath, "routing.conf"), true);
            // This runs after both copies so the reloaded values come from the restored files.
            GlobalVariables.ResetVariableValues();

            // ToList takes a snapshot of the open forms before applying the settings.
            foreach (SecondaryScreen FSS in Application.OpenForms.OfType<SecondaryScreen>().ToList())
                FSS.applySettings();

            // Mode1 wins over Mode2, and anything else selects rbMode3.
            string Mode = GlobalVariables.isMode1 ? "rbMode1" : GlobalVariables.isMode2 ? "rbMode2" : "rbMode3";
            // Find searches nested controls too, and each match is assumed to be a RadioButton.
            foreach (MainTabPanel MTP in Application.OpenForms.OfType<MainTabPanel>().ToList())
                foreach (Control rbMode in MTP.Controls.Find(Mode, true))
                    ((RadioButton)rbMode).Checked = true;

            alblInformation.Text = "Default settings restored and applied.";
        }
    }
}
