/*
 * Lets the operator view and edit game settings on four tabs (timing and penalties, graphics and
 * fonts, sound card, buzzer routing) and save them. On load, the list controls are filled first.
 * Values are then copied from GlobalVariables into the controls, and one router control is built
 * per possible player. Save & Apply turns the controls into the line-per-setting formats of
 * settings.conf and routing.conf, writes both files, resets GlobalVariables and asks the secondary
 * screen to apply the settings. Closing rebuilds the same lines and compares them with the files
 * to decide whether to warn about unsaved changes.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Trivia_Ladder_Pro.AppCode;
using System.Drawing.Imaging;
using System.Drawing;
using FormTools;
using Tools;
namespace Trivia_Ladder_Pro
{
    public partial class GameSettingsDialogTab : Form
    {
        /// <summary>
        /// Secondary screen that receives applySettings after a save; it is assigned by
        /// getfrmSecondary just before use, not at construction.
        /// </summary>
        private SecondaryScreen FSS;
        
        /// <summary>
        /// Full path of the chosen image. The read-only text box beside it shows only the file
        /// name, and SettingsLines saves this field rather than the text box. The two fields below
        /// work the same way.
        /// </summary>
        private string PlayerBackGround_URL = "";
        private string GameOverImage_URL = "";
        private string GameLogoImage_URL = "";
        
        public GameSettingsDialogTab()
        {
            InitializeComponent();

            // The text is fixed here but the label is only shown when EnableDisable finds IsTrial
            // set.
            lblInfo.Text = "** Cannot Customize Some options as you are Unregistered.";
        }

        /// <summary>
        /// Order matters here. The summary list must be bound before LoadSettings selects a value
        /// in it, and LoadBuzzers must create the router controls before LoadRouting writes into
        /// them.
        /// </summary>
        private void frmSetGame_Load(object sender, System.EventArgs e)
        {
            LoadSummaryScreenShowDelay();
            LoadSoundCards();
            LoadBuzzers();
            LoadSettings();
            LoadRouting();
            // Subscribed in code after loading, so the handler, which saves a user setting at
            // once, runs only for later changes of the box.
            chkImportTrivia.CheckedChanged += chkImportTrivia_CheckedChanged;
            // Runs after LoadSettings, so the trial lock applies to the special text it has just
            // filled in.
            EnableDisable();
        }

        private void LoadSummaryScreenShowDelay()
        {
            System.Data.DataTable oTable = new System.Data.DataTable();
            oTable.Columns.Add("Value", typeof(string));
            oTable.Columns.Add("Visual", typeof(string));
            int index = -1;
            // The counter is raised inside the body once it passes 60, so the steps grow. From 20
            // to 60 it moves in fives; then f=65 becomes 90, f=95 becomes 120, f=125 becomes 180
            // and f=185 becomes 240, and f=245 ends the loop. The list is 20, 25, …, 60, 90, 120,
            // 180, 240, which is 13 entries.
            for (int f = 20; f <= 240; f += 5)
            {
                System.Data.DataRow row = oTable.NewRow();
                if (f > 60)
                    f = f + 25;
                if (f > 120)
                    f = f + 30;
                row["Value"] = f.ToString();
                row["Visual"] = f.ToString();
                index += 1;
                oTable.Rows.InsertAt(row, index);
            }
            cmbShowSummaryScreenAfter.DataSource = oTable;
            cmbShowSummaryScreenAfter.ValueMember = oTable.Columns["Value"].ToString();
            cmbShowSummaryScreenAfter.DisplayMember = oTable.Columns["Visual"].ToString();
            // Index 1 is "25", the value the game-control defaults also choose; LoadSettings later
            // replaces it with the saved value.
            cmbShowSummaryScreenAfter.SelectedIndex = 1;
        }

        /// <summary>
        /// Lists the .swf files in the Backgrounds folder under FlashPath as "Background N" entries
        /// behind a "Select a Background" placeholder whose value is "0".
        /// </summary>
        private void LoadBackgrounds(ComboBox comboBox)
        {
            string BackGroundsPath = GlobalVariables.FlashPath + @"\Backgrounds\";
            System.IO.DirectoryInfo dirInfo = new DirectoryInfo(BackGroundsPath);
            System.IO.FileInfo[] files = dirInfo.GetFiles("*.swf");

            int i = 0;
            int[] numbers = new int[files.Length];
            foreach (FileInfo fi in files)
            {
                // Each file name without its extension has to be an integer; any other name makes
                // Convert.ToInt32 throw before the list is built.
                numbers[i] = Convert.ToInt32(Path.GetFileNameWithoutExtension(fi.Name));
                i += 1;
            }

            System.Data.DataTable oTable = new System.Data.DataTable();
            oTable.Columns.Add("Value", typeof(string));
            oTable.Columns.Add("Visual", typeof(string));

            System.Data.DataRow row = oTable.NewRow();
            row["Value"] = "0";
            row["Visual"] = "Select a Background";
            // i equals the file count, which is never below the row count at any insert, so
            // InsertAt appends. The placeholder comes first and the sorted numbers follow in
            // ascending order; for example, files 7.swf and 3.swf give placeholder, 3, 7.
            oTable.Rows.InsertAt(row, i);

            Array.Sort(numbers);
            foreach (int number in numbers)
            {
                row = oTable.NewRow();
                row["Value"] = number.ToString();
                row["Visual"] = "Background " + number.ToString();
                oTable.Rows.InsertAt(row, i);
            }

            comboBox.DataSource = oTable;
            comboBox.ValueMember = oTable.Columns["Value"].ToString();
            comboBox.DisplayMember = oTable.Columns["Visual"].ToString();
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Same two-column layout as the background list: a "0" placeholder and fixed entries
        /// "Presentation 1" to "Presentation 30", with no files checked.
        /// </summary>
        private void LoadPresentations(ComboBox comboBox)
        {
            int maxfiles = 30;

            System.Data.DataTable oTable = new System.Data.DataTable();
            oTable.Columns.Add("Value", typeof(string));
            oTable.Columns.Add("Visual", typeof(string));

            System.Data.DataRow row = oTable.NewRow();
            row["Value"] = "0";
            row["Visual"] = "Select a Presentation";
            oTable.Rows.InsertAt(row, 0);

            for (int i = 1; i <= maxfiles; i++)
            {
                row = oTable.NewRow();
                row["Value"] = i.ToString();
                row["Visual"] = "Presentation " + i.ToString();
                oTable.Rows.InsertAt(row, i);
            }

            comboBox.DataSource = oTable;
            comboBox.ValueMember = oTable.Columns["Value"].ToString();
            comboBox.DisplayMember = oTable.Columns["Visual"].ToString();
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Queries WMI for every Win32_SoundDevice and binds Name for display and DeviceId as the
        /// value.
        /// </summary>
        private void LoadSoundCards()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_SoundDevice");

            System.Data.DataTable oTable = new System.Data.DataTable();
            oTable.Columns.Add("deviceid");
            oTable.Columns.Add("devicename");

            int i = 0;
            System.Data.DataRow row = null;
            foreach (ManagementObject device in searcher.Get())
            {
                row = oTable.NewRow();
                row["devicename"] = device.GetPropertyValue("Name").ToString(); 
                row["deviceid"] = device.GetPropertyValue("DeviceId").ToString();
                oTable.Rows.InsertAt(row, i);
                i += 1;
            }
            cmbSoundCards.DataSource = oTable;
            cmbSoundCards.DisplayMember = oTable.Columns["devicename"].ToString();
            cmbSoundCards.ValueMember = oTable.Columns["deviceid"].ToString();

            // The selection is not restored from saved settings; the default handler picks a
            // device from a second, filtered WMI query.
            btnSoundCardsDefault_Click(new object(), new EventArgs());
        }

        /// <summary>
        /// Creates MaximumPlayerCount router controls, numbered from 1, each offered the choices
        /// for that count and initially routed to itself. Their order in the panel is the order
        /// used by LoadRouting, RoutingLines and the routing default.
        /// </summary>
        private void LoadBuzzers()
        {
            // Clearing first keeps a repeated call from adding a second set of routers.
            flpContainer.Controls.Clear();

            int index = GlobalVariables.MaximumPlayerCount;
            int actual = 0;

            for (int i = 0; i < index; i++)
            {
                ucBuzzerRouters ucBR = new ucBuzzerRouters();
                actual = i + 1;
                ucBR.ActualBuzzerNo = actual.ToString();
                ucBR.LoadValuesInCombo(index);
                ucBR.RoutedBuzzerNo = actual.ToString();
                ucBR.OnMyIndexChange += new ucBuzzerRouters.MyDelegation(ucBR_OnMyIndexChange);
                // Each name "ucBR_N" is unique, and the swap handler compares names to tell the
                // sender apart from the other routers.
                ucBR.Name = "ucBR_" + actual.ToString();
                flpContainer.Controls.Add(ucBR);
            }
        }

        private void cbAnswerShowDelay_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unchecking disables the delay box and puts it back at its minimum of 5, so a later save
        /// writes 5 rather than the old value.
        /// </summary>
        private void rbEnableBuzzAfterDelay_CheckedChanged(object sender, EventArgs e)
        {
            nudEnableBuzzAfterDelay.Enabled = rbEnableBuzzAfterDelay.Checked;
            if (!rbEnableBuzzAfterDelay.Checked)
                nudEnableBuzzAfterDelay.Value = nudEnableBuzzAfterDelay.Minimum;
        }

        private void rbShowAnswerWithDelay_CheckedChanged(object sender, EventArgs e)
        {
            nudShowAnswerWithDelay.Enabled = rbShowAnswerWithDelay.Checked;
        }

        /// <summary>
        /// Copies every setting from GlobalVariables into the controls; the reset menu item also
        /// calls it after the globals are reset.
        /// </summary>
        public void LoadSettings()
        {
            // Assigning a NumericUpDown value outside its range throws
            // ArgumentOutOfRangeException. Saved values must therefore fit the designer limits:
            // 0–10 for the question and answer delays, 5–15 for the buzz delay, 0.1–2 for the
            // per-answer delay and 0–120 for the summary stay.
            nudQuestionShowDelay.Value = GlobalVariables.ShowNextQuestionDelay;
            rbEnableBuzzImmediately.Checked = GlobalVariables.IsEnableBuzzImmediately;
            rbEnableBuzzAfterDelay.Checked = GlobalVariables.IsEnableBuzzAfterDelay;
            nudEnableBuzzAfterDelay.Enabled = GlobalVariables.IsEnableBuzzAfterDelay;
            nudEnableBuzzAfterDelay.Value = GlobalVariables.EnableBuzzAfterDelay;
            rbEnableBuzzWithQuestion.Checked = GlobalVariables.IsEnableBuzzWithQuestion;
            // This box is enabled by a separate flag, the one SettingsLines writes at index 5
            // depending on whether the delay is zero.
            nudAnswerAfterQuestionDelay.Enabled = GlobalVariables.IsAnswerShowDelay;
            nudAnswerAfterQuestionDelay.Value = GlobalVariables.AnswerAfterQuestionDelay;
            rbShowAnswerTogather.Checked = GlobalVariables.IsShowAnswerTogather;
            rbShowAnswerWithDelay.Checked = GlobalVariables.IsShowAnswerWithDelay;
            nudShowAnswerWithDelay.Enabled = GlobalVariables.IsShowAnswerWithDelay;
            nudShowAnswerWithDelay.Value = GlobalVariables.ShowNextAnswerDelay;
            cbPenalizeIncorrect.Checked = GlobalVariables.IsPenalizeIncorrect;
            cbPenalizeUnanswered.Checked = GlobalVariables.IsPenalizeUnanswered;
            // SelectedValue is matched against the string "Value" column, so the saved number is
            // only selected if it is one of the 13 list entries.
            cmbShowSummaryScreenAfter.SelectedValue = GlobalVariables.ShowSummaryScreenAfter.ToString();
            nudSummaryScreenStayDelay.Value = GlobalVariables.SummaryScreenStayDelay;

            // Saved names are joined to the CustomImages folder; the full path stays in the field
            // and only the file name is shown.
            PlayerBackGround_URL = Path.Combine(GlobalVariables.CustomImages, GlobalVariables.PlayerBackGround);
            txtPlayerBackGround.Text = Path.GetFileName(PlayerBackGround_URL);
            GameOverImage_URL = Path.Combine(GlobalVariables.CustomImages, GlobalVariables.GameOverImage);
            txtGameOverImage.Text = Path.GetFileName(GameOverImage_URL);
            GameLogoImage_URL = Path.Combine(GlobalVariables.CustomImages, GlobalVariables.GameLogoImage);
            txtGameLogoImage.Text = Path.GetFileName(GameLogoImage_URL);

            string SpecialText = GlobalVariables.SpecialTextString;
            // When registered, text containing "demo" in any letter case becomes the product name
            // and null becomes empty. In trial mode a fixed demo line replaces the text, and
            // EnableDisable then locks the box.
            if (!GlobalVariables.IsTrial)
            {
                if (SpecialText != null && SpecialText.ToLower().Contains("demo"))
                    SpecialText = "Trivia Ladder Pro";
                else
                    SpecialText = SpecialText == null ? "" : SpecialText;
            }
            else if (GlobalVariables.IsTrial)
            {
                SpecialText = "This DEMO software is brought to you by MelleLix. www.mellelix.example.";
            }
            txtSpecialText.Text = SpecialText;

            ucFSSSpecialTextFont.MyFontFamily = GlobalVariables.SpecialTextFontFamily;
            // The font selector takes its size as a string.
            ucFSSSpecialTextFont.MyFontSize = GlobalVariables.SpecialTextFontSize.ToString();
            ucFSSSpecialTextFont.MyFontIsBold = GlobalVariables.SpecialTextFontBold;
            ucFSSSpecialTextFont.MyFontIsItalic = GlobalVariables.SpecialTextFontItalic;
            ucFSSSpecialTextFont.MyFontIsUnderlined = GlobalVariables.SpecialTextFontUnderlined;
            ucFSSSpecialTextFont.MyFontColor = GlobalVariables.SpecialTextFontColor;

            ucFSSQuestionNoTextFont.MyFontFamily = GlobalVariables.QuestionNoTextFontFamily;
            ucFSSQuestionNoTextFont.MyFontSize = GlobalVariables.QuestionNoTextFontSize.ToString();
            ucFSSQuestionNoTextFont.MyFontIsBold = GlobalVariables.QuestionNoTextFontBold;
            ucFSSQuestionNoTextFont.MyFontIsItalic = GlobalVariables.QuestionNoTextFontItalic;
            ucFSSQuestionNoTextFont.MyFontIsUnderlined = GlobalVariables.QuestionNoTextFontUnderlined;
            ucFSSQuestionNoTextFont.MyFontColor = GlobalVariables.QuestionNoTextFontColor;

            chkRandom_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Copies the saved routing into the router controls by position. Entry i of GetRouting()
        /// goes to the i-th control in the panel, and the entry at index MaximumPlayerCount is the
        /// swap flag, matching the layout RoutingLines writes.
        /// </summary>
        public void LoadRouting()
        {
            int i = 0;
            foreach (ucBuzzerRouters childCtl in flpContainer.Controls)
            {
                childCtl.RoutedBuzzerNo = GlobalVariables.GetRouting()[i];
                i++;
            }

            // Convert.ToBoolean accepts "True" or "False" in any letter case, which is what
            // RoutingLines writes.
            chkSwapRouters.Checked = Convert.ToBoolean(GlobalVariables.GetRouting()[GlobalVariables.MaximumPlayerCount]);
            flpContainer.Refresh();
        }

        /// <summary>
        /// Runs when a router's selection changes and, only while swapping is checked, adjusts the
        /// other routers so routes stay paired.
        /// </summary>
        private void ucBR_OnMyIndexChange(object sender)
        {
            if (chkSwapRouters.Checked)
            {
                ucBuzzerRouters UCBRSender = ((ucBuzzerRouters)(sender));
                string ChangedActualBuzzerNo = UCBRSender.ActualBuzzerNo;
                string ChangedRoutedBuzzerNo = UCBRSender.RoutedBuzzerNo;

                foreach (ucBuzzerRouters childCtl in flpContainer.Controls)
                {
                    // Example: router 2 is changed to 4. Router 4 is then routed back to 2, so the
                    // two swap. Any other router still pointing at 4 is reset to its own number
                    // below, while the sender, which also points at 4, is skipped by the name
                    // check.
                    if (childCtl.ActualBuzzerNo == ChangedRoutedBuzzerNo)
                    {
                        childCtl.RoutedBuzzerNo = ChangedActualBuzzerNo;
                    }
                    else if (childCtl.RoutedBuzzerNo == ChangedRoutedBuzzerNo)
                    {
                        // When the sender is set back to its own number, every other router
                        // pointing at that number is reset to itself; the sender matches the first
                        // branch in that case and keeps its own number.
                        if (ChangedRoutedBuzzerNo == ChangedActualBuzzerNo)
                        {
                            childCtl.RoutedBuzzerNo = childCtl.ActualBuzzerNo;
                        }
                        if (childCtl.Name != UCBRSender.Name)
                        {
                            childCtl.RoutedBuzzerNo = childCtl.ActualBuzzerNo;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares the controls with the saved files. On a difference it asks whether to leave
        /// without saving, with No as the default, and No keeps the form open.
        /// </summary>
        private void frmSetGame_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ConfigurationChanged())
            {
                DialogResult dialogresult = MessageBox.Show(
                    this,
                    "Game's configuration has been changed," + "\n" + "do you want to exit without saving?",
                    GlobalVariables.ApplicationName,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);
                if (dialogresult == DialogResult.No)
                    e.Cancel = true;
            }
        }

        private void flpContainer_Scroll(object sender, ScrollEventArgs e)
        {
            // Redraws the router controls while the panel scrolls.
            flpContainer.Refresh();
        }

        /// <summary>
        /// The three browse handlers share openFileDialog1 and reset its title, name and filter
        /// each time; a cancelled dialog leaves the previous path unchanged.
        /// </summary>
        private void btn_browse_player_screen_bg_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Choose a Background Image";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = GlobalVariables.GetFilter[2];
            openFileDialog1.Multiselect = false;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Stores the full selected path, which SettingsLines later shortens by removing
                // ApplicationPath.
                PlayerBackGround_URL = openFileDialog1.FileName;
                txtPlayerBackGround.Text = Path.GetFileName(PlayerBackGround_URL);
            }
        }

        /// <summary>
        /// Same steps as the background browse, for the game-over image.
        /// </summary>
        private void btn_browse_game_over_image_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Choose a Game Over Image";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = GlobalVariables.GetFilter[2];
            openFileDialog1.Multiselect = false;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                GameOverImage_URL = openFileDialog1.FileName;
                txtGameOverImage.Text = Path.GetFileName(GameOverImage_URL);
            }
        }

        /// <summary>
        /// Same steps as the background browse, for the logo image.
        /// </summary>
        private void btn_browse3_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Choose a Logo Image:";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = GlobalVariables.GetFilter[2];
            openFileDialog1.Multiselect = false;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                GameLogoImage_URL = openFileDialog1.FileName;
                txtGameLogoImage.Text = Path.GetFileName(GameLogoImage_URL);
            }
        }

        /// <summary>
        /// Looks for an open SecondaryScreen in Application.OpenForms and stores it in FSS. Forms
        /// scanned before it may create a new, not yet shown SecondaryScreen when FSS is null or
        /// disposed, but a SecondaryScreen that is found replaces it. With none open, FSS ends up
        /// as the created instance or the previous live one, as long as some form is open.
        /// </summary>
        private void getfrmSecondary()
        {
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
            {
                if (frm is SecondaryScreen)
                {
                    FSS = null;
                    FSS = (SecondaryScreen)frm;
                    break;
                }
                else if (FSS == null || FSS.IsDisposed)
                    this.FSS = new SecondaryScreen();
            }
        }

        #region " Methods "

        /// <summary>
        /// When IsTrial is set, the three image browse buttons and the special text box are
        /// disabled and the notice label is shown; otherwise they are enabled and the label is
        /// hidden. The local flag is true exactly when IsTrial is false.
        /// </summary>
        private void EnableDisable()
        {
            bool isTrivial = false;
            if (GlobalVariables.IsTrial)
                isTrivial = false;
            else
                isTrivial = true;
            btn_browse1.Enabled = isTrivial;
            btn_browse2.Enabled = isTrivial;
            btn_browse3.Enabled = isTrivial;
            txtSpecialText.Enabled = isTrivial;

            lblInfo.Visible = GlobalVariables.IsTrial;
        }

        /// <summary>
        /// Writes settings.conf, then routing.conf, waits 200 ms, resets GlobalVariables, calls
        /// applySettings on the secondary screen and then confirms to the user.
        /// </summary>
        private void btnApply_Click(System.Object sender, System.EventArgs e)
        {
            string sFile = "";
            string[] sLines = null;
            sFile = GlobalVariables.ConfigPath + @"\settings.conf";
            // The existing file's line count sizes the new content, so settings.conf must already
            // exist with at least 36 lines, because SettingsLines fills indices 0 to 35.
            int lStotal = File.ReadAllLines(sFile).Length;
            sLines = SettingsLines(lStotal);
            File.WriteAllLines(sFile, sLines);


            sFile = GlobalVariables.ConfigPath + @"\routing.conf";
            sLines = RoutingLines();
            File.WriteAllLines(sFile, sLines);
            
            System.Threading.Thread.Sleep(200);
            // The reset and the push to the secondary screen come after both writes, so anything
            // they read from disk sees the new content.
            GlobalVariables.ResetVariableValues();
            getfrmSecondary();
            FSS.applySettings();

            MessageBox.Show(this, "Settings successfully Saved and Applied.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Serializes the controls into fixed slots of settings.conf; the same array is what
        /// ConfigurationChanged compares with the file.
        /// </summary>
        private string[] SettingsLines(int sLStotal)
        {
            string[] ReadLines = new string[sLStotal];
            ReadLines[0] = nudQuestionShowDelay.Value.ToString();
            ReadLines[1] = rbEnableBuzzImmediately.Checked.ToString();
            ReadLines[2] = rbEnableBuzzAfterDelay.Checked.ToString();
            ReadLines[3] = nudEnableBuzzAfterDelay.Value.ToString();
            ReadLines[4] = rbEnableBuzzWithQuestion.Checked.ToString();
            // Index 5 is derived: "False" only when the answer-after-question delay is 0,
            // otherwise "True". For example, a delay of 3 writes "True" at index 5 and "3" at
            // index 6.
            ReadLines[5] = (nudAnswerAfterQuestionDelay.Value == decimal.Parse("0.0") ? "False" : "True"); 
            ReadLines[6] = nudAnswerAfterQuestionDelay.Value.ToString();
            ReadLines[7] = rbShowAnswerTogather.Checked.ToString();
            ReadLines[8] = rbShowAnswerWithDelay.Checked.ToString();
            ReadLines[9] = nudShowAnswerWithDelay.Value.ToString();
            ReadLines[10] = cbPenalizeIncorrect.Checked.ToString();
            ReadLines[11] = cbPenalizeUnanswered.Checked.ToString();
            ReadLines[12] = cmbShowSummaryScreenAfter.SelectedValue.ToString();
            ReadLines[13] = nudSummaryScreenStayDelay.Value.ToString();
            // Removing ApplicationPath makes paths under the application folder relative. For
            // example, with ApplicationPath "C:\Game" the file "C:\Game\Images\logo.png" is saved
            // as "\Images\logo.png"; paths elsewhere stay absolute.
            ReadLines[14] = PlayerBackGround_URL.Replace(GlobalVariables.ApplicationPath, "");
            ReadLines[15] = GameOverImage_URL.Replace(GlobalVariables.ApplicationPath, "");
            ReadLines[16] = GameLogoImage_URL.Replace(GlobalVariables.ApplicationPath, "");
            ReadLines[17] = txtSpecialText.Text; 
            // Each font line holds family, size, bold, italic, underline and color, separated by
            // commas. ColorTranslator.ToHtml gives a name such as "Aqua" for known colors and a
            // "#RRGGBB" string otherwise.
            ReadLines[18] = ucFSSSpecialTextFont.MyFontFamily + "," + ucFSSSpecialTextFont.MyFontSize + "," + ucFSSSpecialTextFont.MyFontIsBold.ToString() + "," + ucFSSSpecialTextFont.MyFontIsItalic.ToString() + "," + ucFSSSpecialTextFont.MyFontIsUnderlined.ToString() + "," + ColorTranslator.ToHtml(ucFSSSpecialTextFont.MyFontColor);
            ReadLines[19] = ucFSSQuestionNoTextFont.MyFontFamily + "," + ucFSSQuestionNoTextFont.MyFontSize + "," + ucFSSQuestionNoTextFont.MyFontIsBold.ToString() + "," + ucFSSQuestionNoTextFont.MyFontIsItalic.ToString() + "," + ucFSSQuestionNoTextFont.MyFontIsUnderlined.ToString() + "," + ColorTranslator.ToHtml(ucFSSQuestionNoTextFont.MyFontColor);
            // Indices 20 to 32 get the same constant values on every save, independent of any
            // control.
            ReadLines[20] = "3";
            ReadLines[21] = "True";
            ReadLines[22] = "0";
            ReadLines[23] = "Calibri,20,True,False,False,Black";
            ReadLines[24] = "True";
            ReadLines[25] = "White";
            ReadLines[26] = "56,110,97";
            ReadLines[27] = "1";
            ReadLines[28] = "4";
            ReadLines[29] = "6";
            ReadLines[30] = "10";
            ReadLines[31] = "8";
            ReadLines[32] = "10";

            string sFile = GlobalVariables.ConfigPath + @"\settings.conf";
            // Indices 33 to 35 are copied back from the current file unchanged, so this dialog
            // never edits them and they equal the file when compared; the file is re-read for each
            // of them.
            ReadLines[33] = File.ReadAllLines(sFile)[33];
            ReadLines[34] = File.ReadAllLines(sFile)[34];
            ReadLines[35] = File.ReadAllLines(sFile)[35];
            return ReadLines;
        }

        /// <summary>
        /// Writes one line per router in panel order, then the swap flag; four routers give five
        /// lines, for example 1, 3, 2, 4, True.
        /// </summary>
        private string[] RoutingLines()
        {
            int total = flpContainer.Controls.Count;
            string[] ReadLines = new string[total + 1];
            int i = 0;
            foreach (ucBuzzerRouters childCtl in flpContainer.Controls)
            {
                ReadLines[i] = childCtl.RoutedBuzzerNo;
                i++;
            }
            ReadLines[total] =  chkSwapRouters.Checked.ToString();
            return ReadLines;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Does not close the form itself; it passes tab index 0 to Functions.SelectTabIndex.
            Functions.SelectTabIndex(0);
        }

        /// <summary>
        /// Rebuilds the settings lines from the controls and compares them string by string with
        /// settings.conf, treating a length mismatch as a change. Routing is compared in the same
        /// way only when the settings match.
        /// </summary>
        private bool ConfigurationChanged()
        {
            bool myResult = false;
            string sFile = GlobalVariables.ConfigPath + @"\settings.conf";
            int lStotal = File.ReadAllLines(sFile).Length;
            string[] sShow = SettingsLines(lStotal);
            string[] sSaved = File.ReadAllLines(sFile);
            if (sShow.Length == sSaved.Length)
            {
                for (int i = 0; i < sShow.Length; i++)
                {
                    if (sShow[i].ToString() != sSaved[i].ToString())
                    {
                        myResult = true;
                        break;
                    }
                    else
                        myResult = false;
                }
            }
            else
            {
                myResult = true;
            }

            //if SettingsLines have not been changed then check for Routing 
            //whether have been changed or not 
            if (!myResult)
            {
                string[] sShowRouting = RoutingLines();
                sFile = GlobalVariables.ConfigPath + @"\routing.conf";
                string[] sSavedRouting = File.ReadAllLines(sFile);
                if (sShowRouting.Length == sSavedRouting.Length)
                {
                    for (int i = 0; i < sShowRouting.Length; i++)
                    {
                        if (sShowRouting[i].ToString() != sSavedRouting[i].ToString())
                        {
                            myResult = true;
                            break;
                        }
                        else
                            myResult = false;
                    }
                }
                else
                {
                    myResult = true;
                }
            }
            return myResult;
        }

        /// <summary>
        /// Resets the game-control tab to fixed values without saving. Setting the radio buttons
        /// fires their CheckedChanged handlers, which enables the per-answer delay box and disables
        /// the buzz delay box at its minimum.
        /// </summary>
        private void btnGameControlDefault_Click(object sender, EventArgs e)
        {
            nudQuestionShowDelay.Value = Decimal.One;
            rbEnableBuzzImmediately.Checked = true;
            rbEnableBuzzAfterDelay.Checked = false;
            nudEnableBuzzAfterDelay.Value = 5;
            rbEnableBuzzWithQuestion.Checked = false;
            nudAnswerAfterQuestionDelay.Value = 1;
            rbShowAnswerTogather.Checked = false;
            rbShowAnswerWithDelay.Checked = true;
            nudShowAnswerWithDelay.Value = 0.8m;
            cbPenalizeIncorrect.Checked = true;
            cbPenalizeUnanswered.Checked = false;
            // "25" is the second entry of the summary list built in LoadSummaryScreenShowDelay.
            cmbShowSummaryScreenAfter.SelectedValue = "25";
            nudSummaryScreenStayDelay.Value = 7;
            btnApply.Focus();
        }

        /// <summary>
        /// Restores the standard image names under CustomImages and Arial 20 fonts, aqua for the
        /// special text and green for the question text; nothing is written until Save &amp; Apply.
        /// The special text follows the same trial rule as LoadSettings.
        /// </summary>
        private void btnCustomizeGraphicsDefault_Click(object sender, EventArgs e)
        {
            PlayerBackGround_URL = Path.Combine(GlobalVariables.CustomImages, @"playerbackground.png");
            txtPlayerBackGround.Text = Path.GetFileName(PlayerBackGround_URL);
            GameOverImage_URL = Path.Combine(GlobalVariables.CustomImages, @"gameover.png");
            txtGameOverImage.Text = Path.GetFileName(GameOverImage_URL);
            GameLogoImage_URL = Path.Combine(GlobalVariables.CustomImages, @"Logo.png");
            txtGameLogoImage.Text = Path.GetFileName(GameLogoImage_URL);

            string SpecialText = GlobalVariables.SpecialTextString;
            if (!GlobalVariables.IsTrial)
            {
                if (SpecialText != null && SpecialText.ToLower().Contains("demo"))
                    txtSpecialText.Text = "Trivia Ladder Pro";
                else
                    txtSpecialText.Text = SpecialText;
            }
            else if (GlobalVariables.IsTrial)
            {
                txtSpecialText.Text = "This DEMO software is brought to you by MelleLix. www.mellelix.example.";
            }

            ucFSSSpecialTextFont.MyFontFamily = "Arial";
            ucFSSSpecialTextFont.MyFontSize = "20";
            ucFSSSpecialTextFont.MyFontIsBold = false;
            ucFSSSpecialTextFont.MyFontIsItalic = false;
            ucFSSSpecialTextFont.MyFontIsUnderlined = false;
            ucFSSSpecialTextFont.MyFontColor = Color.Aqua;

            ucFSSQuestionNoTextFont.MyFontFamily = "Arial";
            ucFSSQuestionNoTextFont.MyFontSize = "20";
            ucFSSQuestionNoTextFont.MyFontIsBold = false;
            ucFSSQuestionNoTextFont.MyFontIsItalic = false;
            ucFSSQuestionNoTextFont.MyFontIsUnderlined = false;
            ucFSSQuestionNoTextFont.MyFontColor = Color.Green;
            
        }

        private void btnCustomizeAnimation_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects the last device returned by a WMI query filtered on StatusInfo = 3; when nothing
        /// matches, the initial empty id is assigned.
        /// </summary>
        private void btnSoundCardsDefault_Click(object sender, EventArgs e)
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_SoundDevice WHERE StatusInfo = 3");

            ManagementObjectCollection coll = searcher.Get();
            string deviceid = "";
            if (coll != null)
            {
                foreach (ManagementObject device in coll)
                {
                    deviceid = device.GetPropertyValue("DeviceId").ToString();
                }
            }
            cmbSoundCards.SelectedValue = deviceid;
        }

        /// <summary>
        /// Routes each router to its own position in the panel, for example 1, 2, 3, 4, and turns
        /// swapping off; nothing is saved until Save &amp; Apply.
        /// </summary>
        private void btnR3RoutingDefault_Click(object sender, EventArgs e)
        {
            int i = 0;
            foreach (ucBuzzerRouters childCtl in flpContainer.Controls)
            {
                i = i + 1;
                childCtl.RoutedBuzzerNo = i.ToString();
            }
            chkSwapRouters.Checked = false;
            flpContainer.Refresh();
        }

        private void chkRandom_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkBorder_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Resets GlobalVariables and reloads all setting controls, discarding unsaved edits on
        /// those tabs; the routing controls are left as they are.
        /// </summary>
        private void resettoSavedSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalVariables.ResetVariableValues();
            LoadSettings();
        }

        /// <summary>
        /// Resets GlobalVariables and reloads only the router controls and swap flag, leaving the
        /// other tabs' edits in place.
        /// </summary>
        private void resetToSavedRoutingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalVariables.ResetVariableValues();
            LoadRouting();
        }

        private void ucCSBorder_MakeColor(int R, int G, int B)
        {
        }

        /// <summary>
        /// Builds a FontStyle from the three flags. Later, more specific tests overwrite earlier
        /// ones, so the result is the union of the set flags; for example, bold with underline
        /// gives Bold|Underline. If creating the Font throws, the method retries with flags taken
        /// from the styles the family reports as available.
        /// </summary>
        private void ucFSSQATextFont_ProvideFontAndStyle(string FontFamilyString, int FontSize, bool isBold, bool isItalic, bool isUnderlined, Color FontColor)
        {
            Font FontBold = null;
            try
            {
                FontStyle myStyle = FontStyle.Regular;
                if (isBold)
                    myStyle = FontStyle.Bold;
                if (isItalic)
                    myStyle = FontStyle.Italic;
                if (isUnderlined)
                    myStyle = FontStyle.Underline;
                if (isBold && isItalic)
                    myStyle = FontStyle.Bold | FontStyle.Italic;
                if (isBold && isUnderlined)
                    myStyle = FontStyle.Bold | FontStyle.Underline;
                if (isItalic && isUnderlined)
                    myStyle = FontStyle.Italic | FontStyle.Underline;
                if (isBold && isItalic && isUnderlined)
                    myStyle = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline;
                FontBold = new Font(FontFamilyString, FontSize, myStyle);
            }
            catch
            {
                FontFamily oFontFamily = new FontFamily(FontFamilyString);
                ucFSSQATextFont_ProvideFontAndStyle(FontFamilyString, FontSize, oFontFamily.IsStyleAvailable(FontStyle.Bold), oFontFamily.IsStyleAvailable(FontStyle.Italic), oFontFamily.IsStyleAvailable(FontStyle.Underline), FontColor);
            }
        }

        private void btnTriviaPreview_Click(object sender, EventArgs e)
        {

        }

        private void btnOtherAnimation_Click(object sender, EventArgs e)
        {

        }

        private void btnAskPreview_Click(object sender, EventArgs e)
        {

        }

        private void btnGameOverPreview_Click(object sender, EventArgs e)
        {

        }

        private void btnWinnerPreview_Click(object sender, EventArgs e)
        {

        }

        private void tkbOpacity_ValueChanged(object sender, EventArgs e)
        {

        }

        private void chkImportTrivia_CheckedChanged(object sender, EventArgs e)
        {
            // Saves DoImport to the user settings at once, apart from Save & Apply. A notice
            // appears only when the option is turned on; turning it off saves without a message.
            Properties.Settings.Default.DoImport = chkImportTrivia.Checked;
            Properties.Settings.Default.Save();
            if (Properties.Settings.Default.DoImport)
                Dialogues.CallDialog("Import Wizard Will Show Next Launch.", "Import Wizard On Next Launch is enabled.",
                    DialogType.Ok);
        }


    }
}
