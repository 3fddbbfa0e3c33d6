/*
 * Hosts the entertainer's main window, where every settings screen is a borderless form embedded
 * in a left-side tab strip, and the tab control's events drive what each screen loads. The
 * constructor builds the tabs, Load starts trial-only timers and opens the audience display on a
 * second monitor, and Shown rewrites the special text in settings.conf and adds a mode panel. Tab
 * switching, closing and activation read shared state on GlobalVariables, mostly GameON,
 * PlayingTriviaFile and IsTrial. The getfrm helpers find the live instance of each screen among
 * Application.OpenForms and cache it in a field before any of its members are used.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
//-----------------------
using Trivia_Ladder_Pro.AppCode;
using Wireless;

namespace Trivia_Ladder_Pro {
    public partial class MainTabPanel : Transceiver.AwareForm {
        /// <summary>
        /// Cached screen instances, filled only by the matching getfrm helper, so each must be
        /// refreshed through that helper before it is read.
        /// </summary>
        SecondaryScreen FSS;
        GamePlay FGP;
        PlayerSettingsTab FSPNs;
        TriviaSettingsTab FST;
        PrizeSettingsTab FSP;
        GameSettingsDialogTab FSG;
        ResetGameTab FRG;
        AboutWindow FA;
        ExcelImportDialog FIE;
        /// <summary>
        /// Base window caption set in the constructor; each tab switch appends the selected
        /// screen's title to it.
        /// </summary>
        string MainFormText = "";
        /// <summary>
        /// Index of the last tab actually taken; the About branch uses it to rebuild the caption of
        /// the page that stays selected.
        /// </summary>
        int tabi = 0;
        /// <summary>
        /// Set on the Game Play tab when a trivia file is loaded; on the trivia tab it decides
        /// between the game-set dialog and the blank editor.
        /// </summary>
        bool allowPrompt = false;
        /// <summary>
        /// Click counter kept by the mouse handler: it rises while Game Play is selected and drops
        /// to -1 on any other tab.
        /// </summary>
        int clicks = 0;

        public MainTabPanel() {       
            InitializeComponent();
            // The tabs must exist before anything else, because the Selecting handler and the
            // getfrm helpers work on the forms embedded here.
            LoadTabbedControls();

            if (GlobalVariables.IsTrial) {
                MainFormText = "Entertainer's Screen" + " [***This is a Trial Version, Many Features are Disabled***]";
            } else if (!GlobalVariables.IsTrial) {
                MainFormText = "Entertainer's Screen";
            }
        }

        private void frmTabbedMain_Load(object sender, EventArgs e) {
            timerCheckRegistration.Interval = 30000;
            timerCheckRegistration.InitializeLifetimeService();

            timerCheckModal.Interval = 500;
            timerCheckModal.InitializeLifetimeService();

            if (GlobalVariables.IsTrial == true) {
                timerCheckRegistration.Enabled = true;
                timerCheckRegistration.Start();

                timerCheckModal.Enabled = true;
                timerCheckModal.Start();
            } else {
                timerCheckRegistration.Stop();
                timerCheckRegistration.Enabled = false;
                timerCheckModal.Stop();
                timerCheckModal.Enabled = false;
            }

            Functions.SelectTabIndex(0);
            getfrmGamePlay();
            Text = MainFormText + " (" + FGP.Text + ")";

            int NumberofScreens;
            NumberofScreens = Screen.AllScreens.Length;

            if (GlobalVariables.isTest == true) {
                SecondaryScreen f = new SecondaryScreen();
                if (!Functions.FormIsOpen(f)) {
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
            } else if (GlobalVariables.isTest == false && NumberofScreens > 1) {
                SecondaryScreen f = new SecondaryScreen();
                if (!Functions.FormIsOpen(f)) {
                    f.StartPosition = FormStartPosition.Manual;
                    f.Bounds = Screen.AllScreens.First(S => !S.Primary).Bounds;
                    f.WindowState = FormWindowState.Maximized;
                    f.Show();
                }
            }
        }

        /// <summary>
        /// Fills the tab control with seven pages whose order matters: the Selecting handler
        /// identifies a page only by its position in tabControlMain.Controls, and the second
        /// argument picks the matching icon from imageListMain. The last page holds an empty Form,
        /// because choosing that tab opens the About window as a dialog instead.
        /// </summary>
        public void LoadTabbedControls() {
            tabControlMain.Controls.Clear(); //Make sure there is no controls
            MakeSingleTab(new GamePlay(), 0);
            MakeSingleTab(new PlayerSettingsTab(), 1);
            MakeSingleTab(new TriviaSettingsTab(), 2);
            MakeSingleTab(new PrizeSettingsTab(), 3);
            MakeSingleTab(new GameSettingsDialogTab(), 4);
            MakeSingleTab(new ResetGameTab(), 5);
            MakeSingleTab(new Form(), 6);
        }

        private void MakeSingleTab(Form FormName, int ImageIndex) {
            /*THIS PROCEDURE CREATES A TABSHEET FOR SINGLE FORM*/
            TabPage P = new TabPage(); //Creates Tabpage
            // A top-level form cannot be placed inside another control, so this must be false
            // before the form is added to the page.
            FormName.TopLevel = false; //Allows to show non-standalone window
            FormName.Show(); //Show the window.
            FormName.FormBorderStyle = FormBorderStyle.None;
            FormName.Dock = DockStyle.Fill;
            // The page takes the form's Name, which the Selected handler compares with "GamePlay",
            // and the form's Text in Tag, which the About branch reuses to restore the caption.
            P.Name = FormName.Name;
            P.Tag = FormName.Text; //Keep copy of tab name
            P.ImageIndex = ImageIndex;
            P.Controls.Add(FormName); //add form to tabsheet
            tabControlMain.Controls.Add(P); //make tab sheet a member of of the tab page control
            tabControlMain.Refresh();
        }

        /// <summary>
        /// Asks for confirmation in a fixed order: a running game is reported first, then unsaved
        /// trivia, then a plain close question. Yes ends the UI thread's message loop; any other
        /// answer cancels the close.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e) {
            DialogResult DR = DialogResult.None;

            // FST must be refreshed before its saved flag is read in the second branch.
            getfrmSetTrivia();

            if (GlobalVariables.GameON == true) {
                DR = MessageBox.Show(this, "Game is currently running... \n Do you want to Stop the Game and Close " + GlobalVariables.ApplicationName + " now?",
                GlobalVariables.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            } else if (FST.CheckIfTriviaSaved == false) {
                DR = MessageBox.Show(this, "Warning! Unsaved Trivia Found.\n\nDo you want to exit with out saving it?",
                GlobalVariables.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            } else if (GlobalVariables.GameON == false) {
                DR = MessageBox.Show(this, "Do you want to Close " + GlobalVariables.ApplicationName + " now?",
            GlobalVariables.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            if (DR == DialogResult.Yes) {
                Application.ExitThread(); //Allows flushing to happen
            } else {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs before the tab changes and can cancel it. Leaving the trivia editor with unsaved
        /// changes asks first; No cancels the move, Yes discards the question text. Each branch
        /// then prepares its screen, builds the caption suffix and records the index in tabi. A
        /// game in progress blocks the prize and restore tabs with a message.
        /// </summary>
        private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e) {
            TabPage current = e.TabPage;
            string PromptMsg = "";
            string ShowTitle = "";

            getfrmSetTrivia();
            Boolean TriviaIsSaved = FST.CheckIfTriviaSaved;

            // Any page not named frmSetTrivia triggers the unsaved-trivia check, including a page
            // the user is already on.
            if (e.TabPage.Name != "frmSetTrivia") {
                if (TriviaIsSaved == false) {
                    DialogResult DR = MessageBox.Show(this, "Warning! Unsaved Trivia Found.\n\nDo you want to exit with out saving it?",
                    GlobalVariables.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (DR == DialogResult.No) {
                        e.Cancel = true;
                    } else {
                        FST.ClearQAText();
                    }
                } else {
                    FST.ClearQAText();
                }
            }

            //******Handle New Tab Item Clicked

            if (current == tabControlMain.Controls[0]) {
                getfrmGamePlay();
                if (GlobalVariables.PlayingTriviaFile != "") {
                    allowPrompt = true;
                } else {
                    allowPrompt = false;
                }

                if (GlobalVariables.GameON == true) {
                    // While a game runs the caption also shows the trivia file name without folder
                    // or extension, so a playing file sample.xlsx would appear as "- Playing with
                    // sample".
                    ShowTitle = "(" + FGP.Text + ") - Playing with " + Path.GetFileNameWithoutExtension(GlobalVariables.PlayingTriviaFile);
                } else {
                    FGP.LoadGameSets();
                    ShowTitle = "(" + FGP.Text + ")";
                }
                tabi = 0;

            } else if (current == tabControlMain.Controls[1]) {
                getfrmSetPlayerNames();
                FSPNs.LoadPlayerNames();
                FSPNs.SetFocus();
                ShowTitle = "(" + FSPNs.Text + ")";
                tabi = 1;

            } else if (current == tabControlMain.Controls[2]) {
                // With unsaved trivia or no loaded trivia file the editor opens empty; only a
                // saved state with a file in play goes to the game-set dialog.
                if ((TriviaIsSaved == false) || (GlobalVariables.PlayingTriviaFile == "")) {
                    allowPrompt = false;
                } else if (GlobalVariables.PlayingTriviaFile != "") {
                    allowPrompt = true;
                }

                if (allowPrompt == true) {
                    EditGameSetsDialog GS = new EditGameSetsDialog(); //Had to create an external window because this function takes FOCUS of current window & moves it to the new window.
                    GS.ShowDialog(this);
                    ShowTitle = "(" + GS.FormText + ")";
                    // Cancelling the dialog records tab 0 as the current index while the trivia
                    // tab is still selected.
                    if (GS.Cancelled == true) {
                        tabi = 0;
                    } else {
                        tabi = 2;
                    }
                    GS.Dispose();

                } else if (allowPrompt == false) {
                    getfrmSetTrivia();
                    FST.SetTriviaName = "";
                    ShowTitle = "(" + FST.Text + ")";
                    tabi = 2;
                }

            } else if (current == tabControlMain.Controls[3]) {
                if (GlobalVariables.GameON == true) {
                    PromptMsg = "Can't Append or Create Prize when a game is underway.";

                } else {
                    getfrmSetPrizes();
                    FSP.ClearPrizePanel();
                    FSP.SetPrizeName = GlobalVariables.PlayingPrizeFile;
                    ShowTitle = "(" + FSP.Text + ")";
                    tabi = 3;
                }

            } else if (current == tabControlMain.Controls[4]) {
                getfrmSetGame();
                // Settings and routing are reloaded only between games, so a running game keeps
                // what it started with.
                if (GlobalVariables.GameON == false) {
                    FSG.LoadSettings();
                    FSG.LoadRouting();
                }
                ShowTitle = "(" + FSG.Text + ")";
                tabi = 4;

            } else if (current == tabControlMain.Controls[5]) {
                if (GlobalVariables.GameON == true) {
                    PromptMsg = "Can't Restore Game's Settings when a game is underway.";

                } else {
                    getfrmResetGame();
                    ShowTitle = "(" + FRG.Text + ")";
                    tabi = 5;
                }

            } else if (current == tabControlMain.Controls[6]) {
                // Coming from the trivia tab clears allowPrompt, so the trivia branch will open
                // the blank editor next time rather than the dialog.
                if (tabi == 2) {
                    allowPrompt = false;
                } else {
                    allowPrompt = true;
                }

                getfrmAbout();
                Text = MainFormText + " (" + FA.Text + ")";
                FA.ShowDialog();
                FA.Dispose();

                // The caption is rebuilt from the Tag of the page in tabi, since the About page is
                // never selected.
                if ((tabi == 0) && (GlobalVariables.GameON == true)) {
                    ShowTitle = "(" + tabControlMain.TabPages[tabi].Tag + ") - Playing with " + Path.GetFileNameWithoutExtension(GlobalVariables.PlayingTriviaFile);
                } else {
                    ShowTitle = "(" + tabControlMain.TabPages[tabi].Tag + ")";
                }

                e.Cancel = true; //stay on the tab shown: the About page itself is empty
            }

            // A non-empty message means this tab is blocked during a game: the message is shown
            // and the switch is cancelled.
            if (PromptMsg != "") {
                MessageBox.Show(this, PromptMsg, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Cancel = true;
            }

            // With the switch cancelled, ShowTitle is still empty, so the caption becomes only the
            // base text followed by a space.
            this.Text = MainFormText + " " + ShowTitle;
        }

        //***********************Functions to get current forms***********************
        private void getSecondaryScreen() {
            //Function to get current form in memory, first instance found
            FormCollection Forms;
            Forms = Application.OpenForms;

            foreach (Form F in Forms) {
                if (F is SecondaryScreen) {
                    //Cancel old form to create new form
                    FSS = null;
                    FSS = (SecondaryScreen)F;
                    break;
                } else if (FSS == null || FSS.IsDisposed) {
                    FSS = new SecondaryScreen();
                }
            }
        }

        private void getfrmGamePlay() {
            //Function to get current form in memory, first instance found
            FormCollection Forms;
            Forms = Application.OpenForms;

            foreach (Form F in Forms) {
                if (F is GamePlay) {
                    //Cancel old form to create new form
                    FGP = null;
                    FGP = (GamePlay)F;
                    break;
                } else if (FGP == null || FGP.IsDisposed) {
                    FGP = new GamePlay();
                }
            }
        }

        private void getfrmSetPlayerNames() {
            //Function to get current form in memory, first instance found
            FormCollection Forms;
            Forms = Application.OpenForms;

            foreach (Form F in Forms) {
                if (F is PlayerSettingsTab) {
                    //Cancel old form to create new form
                    FSPNs = null;
                    FSPNs = (PlayerSettingsTab)F;
                    break;
                } else if (FSPNs == null || FSPNs.IsDisposed) {
                    FSPNs = new PlayerSettingsTab();
                }
            }
        }

        private void getfrmSetTrivia() {
            //Function to get current form in memory, first instance found
            FormCollection Forms;
            Forms = Application.OpenForms;

            foreach (Form F in Forms) {
                if (F is TriviaSettingsTab) {
                    //Cancel old form to create new form
                    FST = null;
                    FST = (TriviaSettingsTab)F;
                    break;
                } else if (FST == null || FST.IsDisposed) {
                    FST = new TriviaSettingsTab();
                }
            }
        }

        private void getfrmSetPrizes() {
            //Function to get current form in memory, first instance found
            FormCollection Forms;
            Forms = Application.OpenForms;

            foreach (Form F in Forms) {
                if (F is PrizeSettingsTab) {
                    //Cancel old form to create new form
                    FSP = null;
                    FSP = (PrizeSettingsTab)F;
                    break;
                } else if (FSP == null || FSP.IsDisposed) {
                    FSP = new PrizeSettingsTab();
                }
            }
        }

        private void getfrmSetGame() {
            //Function to get current form in memory, first instance found
            FormCollection Forms;
            Forms = Application.OpenForms;

            foreach (Form F in Forms) {
                if (F is GameSettingsDialogTab) {
                    //Cancel old form to create new form
                    FSG = null;
                    FSG = (GameSettingsDialogTab)F;
                    break;
                } else if (FSG == null || FSG.IsDisposed) {
                    FSG = new GameSettingsDialogTab();
                }
            }
        }

        private void getfrmResetGame() {
            //Function to get current form in memory, first instance found
            FormCollection Forms;
            Forms = Application.OpenForms;

            foreach (Form F in Forms) {
                if (F is ResetGameTab) {
                    //Cancel old form to create new form
                    FRG = null;
                    FRG = (ResetGameTab)F;
                    break;
                } else if (FRG == null || FRG.IsDisposed) {
                    FRG = new ResetGameTab();
                }
            }
        }

        private void getfrmAbout() {
            //Function to get current form in memory, first instance found
            FormCollection Forms;
            Forms = Application.OpenForms;

            foreach (Form F in Forms) {
                if (F is AboutWindow) {
                    //Cancel old form to create new form                
                    FA = null;
                    FA = (AboutWindow)F;
                    break;
                } else if (FA == null || FA.IsDisposed) {
                    FA = new AboutWindow();
                }
            }
        }

        private void getfrmImportExcel() {
            //Function to get current form in memory, first instance found
            FormCollection Forms;
            Forms = Application.OpenForms;

            foreach (Form F in Forms) {
                if (F is ExcelImportDialog) {
                    //Cancel old form to create new form
                    FIE = null;
                    FIE = (ExcelImportDialog)F;
                    break;
                } else if (FIE == null || FIE.IsDisposed) {
                    FIE = new ExcelImportDialog();
                }
            }
        }

        /// <summary>
        /// Runs every 30 seconds in trial mode and does nothing on each tick.
        /// </summary>
        private void timerCheckRegistration_Tick(object sender, EventArgs e) {
        }

        /// <summary>
        /// While a game runs, the game screen accepts key presses only while this window is active;
        /// Deactivate turns them off again.
        /// </summary>
        private void frmTabbedMain_Activated(object sender, EventArgs e) {
            if (GlobalVariables.GameON == true) {
                getfrmGamePlay();
                FGP.EnableKeyPress = true;
            }
        }

        private void frmTabbedMain_Deactivate(object sender, EventArgs e) {
            if (GlobalVariables.GameON == true) {
                getfrmGamePlay();
                FGP.EnableKeyPress = false;
            }
        }

        /// <summary>
        /// After a switch during a game, key presses go to the game screen only when the selected
        /// page is the one named GamePlay.
        /// </summary>
        private void tabControlMain_Selected(object sender, TabControlEventArgs e) {
            if (GlobalVariables.GameON == true) {
                getfrmGamePlay();
                if (e.TabPage.Name == "GamePlay") {
                    FGP.EnableKeyPress = true;
                } else {
                    FGP.EnableKeyPress = false;
                }
            }
        }

        /// <summary>
        /// Every half second in trial mode, while the second screen is visible, sets its demo timer
        /// flag from the open forms. The loop stops at the first modal form with the flag true;
        /// non-modal forms seen before it set it false, so without any modal form it ends false.
        /// </summary>
        private void timerCheckModal_Tick(object sender, EventArgs e) {
            getSecondaryScreen();

            if (FSS.Visible) {
                FormCollection _formCollection = Application.OpenForms;

                foreach (Form f in _formCollection) {
                    if (f.Modal) {
                        FSS.isDemoShowTimerEnabled = true;
                        break;
                    } else {
                        FSS.isDemoShowTimerEnabled = false;
                    }
                }
            }
        }

        private void frmTabbedMain_Shown(object sender, EventArgs e) {
            SetSpecialText();
            CreateOptionsPanel();
        }

        /// <summary>
        /// Rewrites settings.conf under ConfigPath, replacing the entry at index 17 with the
        /// special text and copying every other line unchanged. Outside trial mode any text
        /// containing "demo" in any letter case becomes the product name; in trial mode a fixed
        /// notice is used. The file is written before ResetVariableValues and applySettings, so the
        /// reload and the second screen both see the new text.
        /// </summary>
        private void SetSpecialText() {
            string cPath = GlobalVariables.ConfigPath + @"\settings.conf";  //WORKING SETTINGS (DEFAULT SETTINGS AT FIRST LOAD)
            string[] lines = File.ReadAllLines(cPath);

            int j = lines.Length;
            string TempText = GlobalVariables.SpecialTextString;

            if (GlobalVariables.IsTrial == false) {
                if (TempText.ToLower().Contains("demo") == true) {
                    GlobalVariables.SpecialTextString = "Trivia Ladder Pro";
                } else {
                    GlobalVariables.SpecialTextString = TempText;
                }
            } else if (GlobalVariables.IsTrial == true) {
                GlobalVariables.SpecialTextString = "This DEMO software is brought to you by MelleLix. www.mellelix.com.";
            }

            int i = 0;
            // Has the same length as the file, so the index 17 entry is written only when the file
            // has at least 18 lines.
            string[] Rfields = new string[j];

            for (i = 0; i < lines.Length; i++) {
                if (i == 17) {   //define line number of indicator
                    Rfields[17] = GlobalVariables.SpecialTextString;
                } else {
                    Rfields[i] = lines[i];
                }
            }

            File.WriteAllLines(cPath, Rfields);
            GlobalVariables.ResetVariableValues();

            getSecondaryScreen();
            FSS.applySettings();
        }

        /// <summary>
        /// Handles MouseUp on the tab strip and MouseDown on the form itself. On the Game Play page
        /// the count goes up by one and returns to 0 while the game form is visible; on any other
        /// page it is set to -1.
        /// </summary>
        private void frmTabbedMain_MouseUp(object sender, MouseEventArgs e) {
            if (tabControlMain.SelectedTab.Name == "GamePlay") {
                clicks += 1;
            } else {
                clicks = -1;
            }

            getfrmGamePlay();
            if ((FGP.Visible == true) && (clicks > 0) && (tabControlMain.SelectedTab.Name == "GamePlay")) {
                clicks = 0;
            }
        }

        //*************************************Show/Hide RadioButton Options Panel ************************
        private void CreateOptionsPanel() {
            Panel pnlOption = new Panel();
            int tCount = tabControlMain.TabPages.Count;
            int tPageHeight = tabControlMain.Height;
            int tItemHeight = tabControlMain.ImageList.ImageSize.Height + 13;
            int tempHeight = tPageHeight - (tItemHeight * tCount);
            int tabImageSize = tabControlMain.ImageList.ImageSize.Width + 4;

            int locX = 2;
            int locY = (this.Height) - tempHeight;
            tempHeight = tempHeight - 50;

            pnlOption.Name = "pnlOptions";
            pnlOption.Size = new Size(tabImageSize, tempHeight);
            pnlOption.Location = new Point(locX, locY);
            pnlOption.BackColor = Color.Transparent;
            pnlOption.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            pnlOption.BorderStyle = BorderStyle.Fixed3D;
            pnlOption.Cursor = tabControlMain.Cursor;
            pnlOption.Font = new System.Drawing.Font("Arial", 9, FontStyle.Bold);
            pnlOption.Padding = new Padding(2, 2, 0, 0);

            RadioButton rbMode1 = new RadioButton();
            rbMode1.Dock = DockStyle.Top;
            rbMode1.Name = "rbMode1";
            // Checked is set before the handler is attached, so loading the saved mode does not
            // write the file again.
            rbMode1.Checked = GlobalVariables.isMode1;
            rbMode1.Text = "Enable Buzzer";
            // Unchecking also raises CheckedChanged, so each handler copies Checked instead of
            // assuming true. Buzzer mode shows the answer buttons on the game screen and keypad
            // mode hides them.
            rbMode1.CheckedChanged += (sender, e) => {
                GlobalVariables.isMode1 = rbMode1.Checked;
                SaveOptionsSettings("True", "False", "False");
                getfrmGamePlay();
                FGP.AnswerButtonsVisible(true);
            };

            RadioButton rbMode2 = new RadioButton();
            rbMode2.Dock = DockStyle.Top;
            rbMode2.Name = "rbMode2";
            rbMode2.Checked = GlobalVariables.isMode2;
            rbMode2.Text = "Enable ABCD Keypad";
            rbMode2.CheckedChanged += (sender, e) => {
                GlobalVariables.isMode2 = rbMode2.Checked;
                SaveOptionsSettings("False", "True", "False");
                getfrmGamePlay();
                FGP.AnswerButtonsVisible(false);
            };

            RadioButton rbMode3 = new RadioButton();
            rbMode3.Dock = DockStyle.Top;
            rbMode3.Name = "rbMode3";
            rbMode3.Checked = GlobalVariables.isMode3;
            rbMode3.Text = "Enable QandAtime";
            rbMode3.CheckedChanged += (sender, e) => {
                GlobalVariables.isMode3 = rbMode3.Checked;
                SaveOptionsSettings("False", "False", "True");
            };

            //Add Controls to Panel
            pnlOption.Controls.Add(rbMode3);
            pnlOption.Controls.Add(rbMode2);
            pnlOption.Controls.Add(rbMode1);

            //Bring it to the front of the tabPages so it is visable
            pnlOption.Parent = this;
            pnlOption.BringToFront();
            pnlOption.Show();
        }

        private void frmTabbedMain_Resize(object sender, EventArgs e) {
        }

        //Need to Save Mode to the Settings file.
        private void SaveOptionsSettings(string Mode1, string Mode2, string Mode3) {
            string cPath = GlobalVariables.ConfigPath + @"\settings.conf";  //WORKING SETTINGS (DEFAULT SETTINGS AT FIRST LOAD)
            string[] lines = File.ReadAllLines(cPath);
            lines[33] = Mode1;
            lines[34] = Mode2;
            lines[35] = Mode3;
            File.WriteAllLines(cPath, lines);
        }
       
        /// <summary>
        /// Finds the mode panel among the form's direct controls by its name. Before Shown has
        /// created the panel the getter returns false and the setter changes nothing.
        /// </summary>
        public bool EnableDisableOptionsPanel {
            get {
                bool returnValue = false;

                foreach (Control c in Controls) {
                    if (c.Name == "pnlOptions") {
                        returnValue = c.Enabled;
                        break;
                    }
                }

                return returnValue;
            }
            set {

                foreach (Control c in Controls) {
                    if (c.Name == "pnlOptions") {
                        c.Enabled = value;
                        break;
                    }
                }
            }
        }
    }
}
