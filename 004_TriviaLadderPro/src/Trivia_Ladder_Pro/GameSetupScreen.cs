/*
 * Shows a full-screen setup form where the user picks a trivia set, a prize set and a player count
 * before the main game starts. The constructor fills three scrolling panels with
 * ucGameItemSelector items: one per .db file in the trivia and prize folders, and one per count
 * from 2 to the maximum. Each item's click handler stores the chosen value in a field, updates the
 * caption label and recolours its panel through ucGameItemSelector_Selected. Choosing a trivia set
 * also reads its XML, offers to relocate missing media files and rewrites the file through
 * SaveTriviaFile when a path changed. Continue copies the choices into GlobalVariables, writes a
 * default player-name file and shows MainTabPanel, while closing this form ends the thread's
 * message loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Selection state lives in TriviaFile, PrizeFile and PlayerCount; the caption labels mirror
    /// it, and gbtnContinue_Click reads both.
    /// </summary>
    public class GameSetupScreen : Form
    {
        private System.Windows.Forms.TableLayoutPanel tlpContainer;
        private System.Windows.Forms.FlowLayoutPanel flpTriviaSet;
        private System.Windows.Forms.FlowLayoutPanel flpPrizeSet;
        private System.Windows.Forms.FlowLayoutPanel flpPlayerSet;
        private System.Windows.Forms.Label lblTriviaSet;
        private System.Windows.Forms.Label lblPrizeSet;
        private System.Windows.Forms.Label lblPlayerCount;
        private System.Windows.Forms.PictureBox pbTriviaSetUp;
        private System.Windows.Forms.PictureBox pbTriviaSetDown;
        private System.Windows.Forms.PictureBox pbPlayerCountUp;
        private System.Windows.Forms.PictureBox pbPrizeSetUp;
        private System.Windows.Forms.PictureBox pbPrizeSetDown;
        private System.Windows.Forms.PictureBox pbPlayerCountDown;
        private Glass.GlassButton gbtnCancel;
        private Glass.GlassButton gbtnContinue;
        private AutoLabel alblLoading;
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private Glass.GlassButton gbtnClear;

        /// <summary>
        /// Holds the clicked item's ValueString, a file name without folder, not a full path; empty
        /// means no set chosen, and empty trivia plus empty prize means a blank game.
        /// </summary>
        private string TriviaFile = "";
        private string PrizeFile = "";
        /// <summary>
        /// Zero until a player item is clicked; Continue requires more than one unless the game is
        /// blank.
        /// </summary>
        private int PlayerCount = 0;
        /// <summary>
        /// Last vertical offsets requested by the up and down arrow handlers for the trivia, prize
        /// and player panels.
        /// </summary>
        private int TSY = 0;
        private int PSY = 0;
        private int PCY = 0;

        private System.ComponentModel.IContainer components = null;

        #region Constructor, Event Handlers & Overrides

        public GameSetupScreen()
        {
            // The lists are built after InitializeComponent because they add items to the panels
            // it creates; item widths come from the panel sizes at that moment, and
            // frmStartMain_Resize recomputes them later.
            InitializeComponent();
            LoadTriviaList();
            LoadPrizeList();
            LoadPlayerNumber();
        }

        //1. Initial Load
        private void frmStartMain_Load(object sender, EventArgs e)
        {
            // Covers the primary screen and drops the border, overriding the Maximized and
            // FixedSingle settings made in InitializeComponent.
            this.Width = Screen.PrimaryScreen.Bounds.Width;
            this.Height = Screen.PrimaryScreen.Bounds.Height;

            FormBorderStyle = FormBorderStyle.None;
            // Narrows the outer spacer columns (27 and 40 pixels in the designer) and rows (25
            // pixels) to 20 each; indexes 0, 5 and 0, 8 are the first and last of the 6 columns
            // and 9 rows.
            tlpContainer.ColumnStyles[0].Width = 20;
            tlpContainer.ColumnStyles[5].Width = 20;
            tlpContainer.RowStyles[0].Height = 20;
            tlpContainer.RowStyles[8].Height = 20;
        }

        //1.1 Create Control and Load Trivia File Names 
        private void LoadTriviaList()
        {
            string TriviaPath = GlobalVariables.TriviaPath;
            DirectoryInfo dirInfo = new DirectoryInfo(TriviaPath);
            // Only *.db files directly inside the trivia folder are listed, and each one is parsed
            // as XML.
            FileInfo[] fInfo = dirInfo.GetFiles("*.db");

            // Starts at -1 so the first file gets Index 0 and the name TriviaListItem1; it
            // advances for every file, skipped ones included, so indexes and names can have gaps.
            int cntr = -1;
            ucGameItemSelector myItem = new ucGameItemSelector();
            // The throwaway instance only supplies the default item height; items get 60% of it,
            // so 100 becomes 60, with integer division truncating.
            int h = (myItem.Height * 60) / 100;
            int w = 0;
            // Subtracting 25 instead of 10 leaves room for a visible vertical scroll bar.
            if (flpTriviaSet.VerticalScroll.Visible == false)
                w = flpTriviaSet.Width - 10;
            else
                w = flpTriviaSet.Width - 25;

            foreach (FileInfo file in fInfo)
            {
                cntr += 1;
                // Files whose name starts with a digit are not listed.
                if (Functions.IsNumeric(file.Name.Substring(0, 1)) == false)
                {
                    string triviaFile = file.FullName;
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.Load(triviaFile);
                    // The root element is the file name without extension, spaces turned to
                    // underscores, so a file 'My Set.db' is read at /My_Set/Questions; the number
                    // of Questions elements becomes the tooltip maximum.
                    string n = Path.GetFileNameWithoutExtension(triviaFile).Replace(" ", "_");
                    int qCount = xDoc.SelectNodes("/" + n + "/Questions").Count;

                    myItem = new ucGameItemSelector();
                    myItem.DisplayString = Path.GetFileNameWithoutExtension(file.ToString());
                    myItem.ValueString = file.Name;
                    myItem.ToolTipString = "(Maximum " + qCount.ToString() + " Questions.)";
                    myItem.Index = cntr;
                    myItem.Name = "TriviaListItem" + (cntr + 1).ToString();
                    // The item raises OnThisClick with its ValueString, which arrives in
                    // TriviaListItem_Click as s.
                    myItem.OnThisClick += new ucGameItemSelector.MyClick(TriviaListItem_Click);
                    myItem.Size = new System.Drawing.Size(w, h);
                    myItem.Padding = new Padding(5);
                    myItem.Margin = new Padding(2);
                    myItem.MouseMove += new MouseEventHandler(TriviaListItem_MouseMove);

                    flpTriviaSet.Controls.Add(myItem);
                }
            }
        }

        //1.2 Load confirmed trivia file name
        private void TriviaListItem_Click(object sender, string s)
        {
            //generate instance
            ucGameItemSelector ucGIS = new ucGameItemSelector();
            // The click can come from the item itself or from its inner label; when the cast
            // fails, the label's parent is taken as the item.
            try { ucGIS = (ucGameItemSelector)sender; }
            catch
            {
                Label lbl = (Label)sender;
                ucGIS = (ucGameItemSelector)lbl.Parent;
            }

            //Highlight
            ucGameItemSelector_Selected(ucGIS.Name, flpTriviaSet);

            //Set other details
            List<Array> triviaCollection = new List<Array>();
            // s is the bare file name, so it is combined with the trivia folder before the file is
            // loaded again.
            lblTriviaSet.Text = Path.GetFileNameWithoutExtension(s);
            TriviaFile = s;
            string triviaPath = GlobalVariables.TriviaPath;
            string triviaFile = Path.Combine(triviaPath, TriviaFile);
            // load xml file.
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(triviaFile);
            //start reading
            string n = Path.GetFileNameWithoutExtension(triviaFile).Replace(" ", "_");
            string xmlPath = "/" + n + "/Questions";
            // Becomes true only when the user picks a different media path, and decides whether
            // the file is rewritten after the loop.
            bool isSave = false;

            // Each Questions element becomes one string array of its child texts in document
            // order, which is the row shape SaveTriviaFile writes back.
            foreach (XmlElement q in xDoc.SelectNodes(xmlPath))
            {
                int count = q.ChildNodes.Count;
                string[] r = new string[count];
                // The third child holds the question type; only 'Media' gets special handling.
                string qType = q.ChildNodes[2].InnerText;
                if (qType == "Media")
                {
                    r[0] = q.ChildNodes[0].InnerText;
                    r[1] = q.ChildNodes[1].InnerText;
                    r[2] = q.ChildNodes[2].InnerText;
                    string mediaString = q.ChildNodes[3].InnerText;
                    // The media child holds a location and a type separated by '^'; the first part
                    // is the file path and the second the type.
                    string[] msMedia = mediaString.Split('^');
                    string msMediaLoc = msMedia[0];
                    string msType = msMedia[1];
                    if (File.Exists(msMediaLoc) == false)
                    {
                        // Yes opens the relocation dialog, No keeps the stored values, and Cancel
                        // abandons this trivia selection.
                        DialogResult dlgRes = MessageBox.Show(this, StringResources.Errors.MediaFileMissing, GlobalVariables.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dlgRes == System.Windows.Forms.DialogResult.Yes)
                        {
                            LocateMissingMediaDialog locMed = new LocateMissingMediaDialog();
                            locMed.MediaPath = msMediaLoc;
                            locMed.MediaType = msType;
                            locMed.TriviaFileName = triviaFile;
                            locMed.ShowDialog(this);
                            // Only a changed path marks the file for saving; a changed type alone
                            // does not.
                            if (msMediaLoc != locMed.MediaPath)
                                isSave = true;

                            msMediaLoc = locMed.MediaPath;
                            msType = locMed.MediaType;
                            // Rebuilds the media string by substituting the path and type returned
                            // from the dialog for the old ones.
                            mediaString = mediaString.Replace(msMedia[0], msMediaLoc);
                            mediaString = mediaString.Replace(msMedia[1], msType);
                        }
                        else if (dlgRes == DialogResult.No)
                        {
                            // No reassigns the original values, so mediaString stays as stored and
                            // the missing path is kept.
                            msMediaLoc = msMedia[0];
                            msType = msMedia[1];
                            mediaString = mediaString.Replace(msMedia[0], msMediaLoc);
                            mediaString = mediaString.Replace(msMedia[1], msType);
                        }
                        else if (dlgRes == System.Windows.Forms.DialogResult.Cancel)
                        {
                            // Cancel un-highlights the clicked item, restores the prompt and
                            // clears TriviaFile; clearing isSave and breaking out of the loop
                            // means the file is not rewritten.
                            Label lblForColor = (Label)ucGIS.Controls[0];
                            lblForColor.ForeColor = System.Drawing.Color.Green;
                            lblForColor.BackColor = System.Drawing.Color.Black;
                            lblTriviaSet.Text = StringResources.Prompts.SelectTriviaFile;
                            TriviaFile = "";
                            isSave = false;
                            break;
                        }
                    }
                    r[3] = mediaString;
                    r[4] = q.ChildNodes[4].InnerText;
                    int i = 0;
                    // Copies children 5 to count-1: the loop covers 5 to count-2 and the line
                    // after it takes the last one, so count 10 copies 5 to 8 in the loop and then
                    // 9. A Media question therefore needs at least six children.
                    for (i = 0; i < count - 6; i++)
                    {
                        r[i + 5] = q.ChildNodes[i + 5].InnerText;
                    }
                    r[i + 5] = q.ChildNodes[i + 5].InnerText;
                }
                else
                {
                    // Other question types are copied child by child with no further checks.
                    for (int k = 0; k < count; k++)
                        r[k] = q.ChildNodes[k].InnerText;
                }
                triviaCollection.Add(r);
            }
            // The whole file is rewritten from triviaCollection, so every question is written out
            // again, not only the edited one.
            if (isSave)
                SaveTriviaFile(triviaFile, triviaCollection);
        }

        //1.3 Ensure mouse enters within flow layout panel
        private void TriviaListItem_MouseMove(object sender, EventArgs e)
        {
            // Giving the panel focus while the pointer moves over an item keeps mouse-wheel
            // scrolling on that panel.
            flpTriviaSet.Focus();
        }

        //2.1 Create Control and Load Prize File Names 
        private void LoadPrizeList()
        {
            string prizePath = GlobalVariables.PrizePath;
            DirectoryInfo dirInfo = new DirectoryInfo(prizePath);
            FileInfo[] fInfo = dirInfo.GetFiles("*.db");

            int cntr = -1;
            ucGameItemSelector myItem = new ucGameItemSelector();
            int h = (myItem.Height*60) / 100;
            int w = 0;
            if (flpPrizeSet.VerticalScroll.Visible == false)
                w = flpPrizeSet.Width-10;
            else
                w = flpPrizeSet.Width-25;

            // Unlike the trivia list, no file name is skipped here, so Index and name numbering
            // have no gaps.
            foreach (FileInfo file in fInfo)
            {
                cntr += 1;
                string prizeFile = file.FullName;
                // A prize file is read as plain text with one prize per line, so its line count,
                // blank lines included, becomes the tooltip maximum.
                int pCount = File.ReadAllLines(prizeFile).Length;

                myItem = new ucGameItemSelector();
                myItem.DisplayString = Path.GetFileNameWithoutExtension(file.ToString());
                myItem.ValueString = file.Name;
                myItem.ToolTipString = "(Maximum " + pCount.ToString() + " Prizes.)";
                myItem.Index = cntr;
                myItem.Name = "PrizeListItem" + (cntr + 1).ToString();
                myItem.OnThisClick += new ucGameItemSelector.MyClick(PrizeListItem_Click);
                myItem.Size = new System.Drawing.Size(w, h);
                myItem.Padding = new Padding(5);
                myItem.Margin = new Padding(2);
                myItem.MouseMove += new MouseEventHandler(PrizeListItem_MouseMove);

                flpPrizeSet.Controls.Add(myItem);
            }
        }

        //2.2 Load confirmed prize file name
        private void PrizeListItem_Click(object sender, string s)
        {
            // Stores the bare file name; the caption shows it without the extension.
            lblPrizeSet.Text = Path.GetFileNameWithoutExtension(s);
            PrizeFile = s;

            ucGameItemSelector ucGIS = new ucGameItemSelector();
            try { ucGIS = (ucGameItemSelector)sender; }
            catch
            {
                Label lbl = (Label)sender;
                ucGIS = (ucGameItemSelector)lbl.Parent;
            }

            //Highlight
            ucGameItemSelector_Selected(ucGIS.Name, flpPrizeSet);
        }

        //2.3 Ensure mouse enters within flow layout panel
        private void PrizeListItem_MouseMove(object sender, EventArgs e)
        {
            flpPrizeSet.Focus();
        }

        //3.1 Create Control and Load Player Numbers
        private void LoadPlayerNumber()
        {
            int max = GlobalVariables.MaximumPlayerCount;
            ucGameItemSelector myItem = new ucGameItemSelector();
            // Player items are 30% of the default height, half the height used for the file lists.
            int h = (myItem.Height*30) / 100;
            int w = 0;
            if (flpPlayerSet.VerticalScroll.Visible == false)
                w = flpPlayerSet.Width - 10;
            else
                w = flpPlayerSet.Width - 25;
            // One item per count from 2 to MaximumPlayerCount inclusive, so a maximum of 6 gives
            // five items with Index 0 to 4, and a maximum below 2 gives none.
            for (int i = 2; i <= max; i++)
            {
                myItem = new ucGameItemSelector();
                myItem.DisplayString = i.ToString() + " Players to play with.";
                myItem.ValueString = i.ToString();
                myItem.ToolTipString = myItem.DisplayString;
                myItem.Index = i - 2;
                myItem.Name = "PlayerNumberItem" + i.ToString();
                myItem.OnThisClick += new ucGameItemSelector.MyClick(PlayerNumberItem_Click);
                myItem.Size = new System.Drawing.Size(w, h);
                myItem.Padding = new Padding(2);
                myItem.Margin = new Padding(1);
                // SetFont gives these short numeric rows a 25-point bold face.
                myItem.SetFont = new System.Drawing.Font("Arial", 25.0F, System.Drawing.FontStyle.Bold);
                myItem.MouseMove += new MouseEventHandler(PlayerNumberItem_MouseMove);

                flpPlayerSet.Controls.Add(myItem);
            }
        }

        //3.2 Load confirmed player count
        private void PlayerNumberItem_Click(object sender, string s)
        {
            lblPlayerCount.Text = "Selected " + s + " Players to play with.";
            // ValueString holds the count as digits, so Convert.ToInt32 recovers the number.
            PlayerCount = Convert.ToInt32(s);

            ucGameItemSelector ucGIS = new ucGameItemSelector();
            try { ucGIS = (ucGameItemSelector)sender; }
            catch
            {
                Label lbl = (Label)sender;
                ucGIS = (ucGameItemSelector)lbl.Parent;
            }

            //Highlight
            ucGameItemSelector_Selected(ucGIS.Name, flpPlayerSet);
        }

        //3.3 Ensure mouse enters within flow layout panel
        private void PlayerNumberItem_MouseMove(object sender, EventArgs e)
        {
            flpPlayerSet.Focus();
        }

        //4. On Scroll, ensure visibility is refreshed/updated
        private void flpTriviaSet_Scroll(object sender, ScrollEventArgs e)
        {
            // Repaints the panel after each scroll step so the items are redrawn at their new
            // positions.
            flpTriviaSet.Refresh();
        }

        private void flpPrizeSet_Scroll(object sender, ScrollEventArgs e)
        {
            flpPrizeSet.Refresh();
        }

        private void flpPlayerSet_Scroll(object sender, ScrollEventArgs e)
        {
            flpPlayerSet.Refresh();
        }

        #region Methods assigned to Up and Down Click

        //5.1 Scroll up or down based on click
        private void pbTriviaSetUp_Click(object sender, EventArgs e)
        {
            // Up jumps straight to the top rather than scrolling one step.
            TSY = 0;
            flpTriviaSet.AutoScrollPosition = new System.Drawing.Point(0, TSY);
            flpTriviaSet.Refresh();
        }

        private void pbTriviaSetDown_Click(object sender, EventArgs e)
        {
            // Down targets the bottom: scroll range maximum minus the visible height plus 5, for
            // example 900 - 449 + 5 = 456; setting AutoScrollPosition to a positive point scrolls
            // the content that far down.
            TSY = flpTriviaSet.VerticalScroll.Maximum - flpTriviaSet.Height + 5;
            flpTriviaSet.AutoScrollPosition = new System.Drawing.Point(0,TSY);
            flpTriviaSet.Refresh();
        }

        private void pbPrizeSetUp_Click(object sender, EventArgs e)
        {
            PSY = 0;
            flpPrizeSet.AutoScrollPosition = new System.Drawing.Point(0, PSY);
            flpPrizeSet.Refresh();
        }

        private void pbPrizeSetDown_Click(object sender, EventArgs e)
        {
            PSY = flpPrizeSet.VerticalScroll.Maximum - flpPrizeSet.Height + 5;
            flpPrizeSet.AutoScrollPosition = new System.Drawing.Point(0, PSY);
            flpPrizeSet.Refresh();
        }

        private void pbPlayerCountUp_Click(object sender, EventArgs e)
        {
            PCY = 0;
            flpPlayerSet.AutoScrollPosition = new System.Drawing.Point(0, PCY);
            flpPlayerSet.Refresh();
        }

        private void pbPlayerCountDown_Click(object sender, EventArgs e)
        {
            PCY = flpPlayerSet.VerticalScroll.Maximum - flpPlayerSet.Height + 5;
            flpPlayerSet.AutoScrollPosition = new System.Drawing.Point(0, PCY);
            flpPlayerSet.Refresh();
        }
        #endregion

        //6.1 Cancel Button
        private void gbtnCancel_Click(object sender, EventArgs e)
        {

            // Closing raises FormClosing, whose handler ends the thread's message loop.
            Close();
        }

        //6.2 Continue Button
        private void gbtnContinue_Click(object sender, EventArgs e)
        {
            // Selection is tested by caption text: a set whose caption reads exactly these words
            // counts as no selection.
            if(lblTriviaSet.Text == "Blank Trivia Set")
            {
                TriviaFile = "";
            }
            if (lblPrizeSet.Text == "Blank Prize Set")
            {
                PrizeFile = "";
            }
            // With neither file chosen the game starts blank with MinimumPlayerCount players, and
            // PlayerCount is ignored.
            if(TriviaFile == "" && PrizeFile == "")
            {
                //Blank game. 
                alblLoading.Text = "Wait! Loading Blank Preferences...";
                alblLoading.Visible = true;
                // Refresh paints the loading text at once, before the main panel is built on this
                // same thread.
                tlpContainer.Refresh();
                GlobalVariables.PlayingTriviaFile = TriviaFile;
                GlobalVariables.PlayingPrizeFile = PrizeFile;
                GlobalVariables.PlayingPlayerCount = GlobalVariables.MinimumPlayerCount;
                // Must run after PlayingPlayerCount is set, because the player file's size comes
                // from it.
                PlayerNameFile();
                MainTabPanel f = new MainTabPanel();
                f.Show();
                // The form is hidden, not closed: Close would fire FormClosing and end the thread,
                // taking the new window down with it.
                this.Hide();
            }
            else
            {
                // A chosen trivia set without a prize set is refused; a prize set without trivia
                // is accepted and leaves PlayingTriviaFile empty.
                if (PrizeFile == "")
                {
                    MessageBox.Show(this, "Please select a prize set.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (PlayerCount > 1)
                {
                    // Reached only with a prize set and at least two players; here the chosen
                    // PlayerCount is used, not the minimum.
                    alblLoading.Text = "Wait! Loading Selected Preferences...";
                    alblLoading.Visible = true;
                    tlpContainer.Refresh();
                    GlobalVariables.PlayingTriviaFile = TriviaFile;
                    GlobalVariables.PlayingPrizeFile = PrizeFile;
                    GlobalVariables.PlayingPlayerCount = PlayerCount;
                    PlayerNameFile();
                    MainTabPanel f = new MainTabPanel();
                    f.Show();
                    this.Hide();
                }
                else
                {
                    // A PlayerCount of 0 or 1 ends here, and focus moves to the player panel.
                    MessageBox.Show(this, "Select more than one player to continue.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    flpPlayerSet.Focus();
                }
            }
        }

        //7. On Form Close, Kill Thread
        private void frmStartMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ExitThread closes every window on this thread and stops its message loop, so closing
            // the setup screen ends the UI.
            Application.ExitThread();
        }

        //8. On Mouse Hover Focus
        private void flpTriviaSet_MouseHover(object sender, EventArgs e)
        {
            // Hovering over a panel focuses it, as the item MouseMove handlers do.
            flpTriviaSet.Focus();
        }

        private void flpPrizeSet_MouseHover(object sender, EventArgs e)
        {
            flpPrizeSet.Focus();
        }

        private void flpPlayerSet_MouseHover(object sender, EventArgs e)
        {
            flpPlayerSet.Focus();
        }

        //9. Resize Trivia, Prize and PLayerList 
        private void frmStartMain_Resize(object sender, EventArgs e)
        {
            // Recomputes item widths from each panel's current width, with a larger margin while
            // the vertical scroll bar shows; heights stay as set at creation, and every child is
            // cast to ucGameItemSelector.
            foreach (ucGameItemSelector g in flpTriviaSet.Controls)
            {
                if (flpTriviaSet.VerticalScroll.Visible == false)
                    g.Width = flpTriviaSet.Width-5;
                else
                    g.Width = flpTriviaSet.Width-25;

            }
            foreach (ucGameItemSelector g in flpPrizeSet.Controls)
            {
                if (flpPrizeSet.VerticalScroll.Visible == false)
                    g.Width = flpPrizeSet.Width-10;
                else
                    g.Width = flpPrizeSet.Width-25;
            }

            foreach (ucGameItemSelector g in flpPlayerSet.Controls)
            {
                if (flpPlayerSet.VerticalScroll.Visible == false)
                    g.Width = flpPlayerSet.Width-10;
                else
                    g.Width = flpPlayerSet.Width-25;
            }
        }

        #region Logic implementation to manage which option is selected

        //10.1 Set Forecolor and Backcolor
        private void ucGameItemSelector_Selected(String ucGameItemSelectorName, FlowLayoutPanel PanelName)
        {
            // Only the item whose Name matches turns white on blue and all others go back to green
            // on black; names are unique per panel because they carry the item's number, and each
            // item's first child control must be a Label.
            foreach (ucGameItemSelector g in PanelName.Controls)
            {
                Label x = (Label)g.Controls[0];
                if (g.Name == ucGameItemSelectorName)
                {
                    x.ForeColor = System.Drawing.Color.White;
                    x.BackColor = System.Drawing.Color.Blue;
                }
                else
                {
                    x.ForeColor = System.Drawing.Color.Green;
                    x.BackColor = System.Drawing.Color.Black;
                }
            }
        }

        /// <summary>
        /// Returns all three panels and captions to their initial look and clears the three
        /// selection fields; the caption texts match the designer defaults.
        /// </summary>
        private void gbtnClear_Click(object sender, EventArgs e)
        {
            foreach (ucGameItemSelector g in flpTriviaSet.Controls)
            {
                Label x = (Label)g.Controls[0];
                x.ForeColor = System.Drawing.Color.Green;
                x.BackColor = System.Drawing.Color.Black;
            }
            lblTriviaSet.Text = "Select a Trivia File";
            TriviaFile = "";

            foreach (ucGameItemSelector g in flpPrizeSet.Controls)
            {
                Label x = (Label)g.Controls[0];
                x.ForeColor = System.Drawing.Color.Green;
                x.BackColor = System.Drawing.Color.Black;
            }
            lblPrizeSet.Text = "Select a Prize Set";
            PrizeFile = "";

            foreach (ucGameItemSelector g in flpPlayerSet.Controls)
            {
                Label x = (Label)g.Controls[0];
                x.ForeColor = System.Drawing.Color.Green;
                x.BackColor = System.Drawing.Color.Black;
            }
            lblPlayerCount.Text = "Select Number of Players";
            PlayerCount = 0;
        }

        /// <summary>
        /// Writes '&lt;count&gt;players.db' in the player folder with default names, so a count of
        /// 3 gives 3players.db holding 'Player 1' to 'Player 3', one per line, after deleting any
        /// existing file of that name.
        /// </summary>
        private void PlayerNameFile()
        {
            //player file details
            int Count = GlobalVariables.PlayingPlayerCount;
            string pFile = Path.Combine(GlobalVariables.PlayerPath, Count.ToString() + "players.db");
            string[] pList = new string[Count];
            if (File.Exists(pFile))
            {
                File.Delete(pFile);
            }
            for (int i = 0; i <= Count - 1; i++)
            {
                pList[i] = "Player " + (i + 1).ToString();
            }
            File.WriteAllLines(pFile, pList);
        }
        #endregion

        #region Add ignore Flicker Style
        /// <summary>
        /// Read when the window handle is created; the extended style makes Windows paint the form
        /// and its children bottom-to-top in one double-buffered pass.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle = cp.ExStyle | 0x02000000; //WS_EX_COMPOSITED for flicker
                return cp;
            }
        }

        /// <summary>
        /// Rebuilds the trivia XML from the row arrays: a root named after the file with spaces
        /// turned to underscores, and one Questions element per row with attribute No and the
        /// elements QNo, QText, QType, Media and AnswerType taken from indexes 0 to 4.
        /// </summary>
        private void SaveTriviaFile(string FileName, List<Array> TriviaData)
        {
            // Rows carry five fixed fields and a final Correct value, so Length - 6 answers sit
            // between them, starting at index 5, which is cntrMax.
            int cntrMin = 6;
            int cntrMax = cntrMin - 1;

            try
            {
                XmlDocument xDoc = new XmlDocument();
                XmlNode xDec = xDoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                xDoc.AppendChild(xDec);

                string n = Path.GetFileNameWithoutExtension(FileName).Replace(" ", "_");

                XmlNode xRoot = xDoc.CreateElement(n);
                xDoc.AppendChild(xRoot);

                foreach (Array rArr in TriviaData)
                {

                    XmlNode rsNode = xDoc.CreateElement("Questions");
                    XmlAttribute attRow = xDoc.CreateAttribute("No");
                    attRow.Value = rArr.GetValue(0).ToString();
                    rsNode.Attributes.Append(attRow);
                    xRoot.AppendChild(rsNode);

                    XmlNode q_No = xDoc.CreateElement("QNo");
                    q_No.AppendChild(xDoc.CreateTextNode(rArr.GetValue(0).ToString()));
                    rsNode.AppendChild(q_No);

                    XmlNode q_Text = xDoc.CreateElement("QText");
                    q_Text.AppendChild(xDoc.CreateTextNode(rArr.GetValue(1).ToString()));
                    rsNode.AppendChild(q_Text);

                    XmlNode q_Type = xDoc.CreateElement("QType");
                    q_Type.AppendChild(xDoc.CreateTextNode(rArr.GetValue(2).ToString()));
                    rsNode.AppendChild(q_Type);

                    XmlNode a_Media = xDoc.CreateElement("Media");
                    a_Media.AppendChild(xDoc.CreateTextNode(rArr.GetValue(3).ToString()));
                    rsNode.AppendChild(a_Media);

                    XmlNode a_Type = xDoc.CreateElement("AnswerType");
                    a_Type.AppendChild(xDoc.CreateTextNode(rArr.GetValue(4).ToString()));
                    rsNode.AppendChild(a_Type);

                    // A row of length 10 gives min 4: Answer1 to Answer4 come from indexes 5 to 8,
                    // then Correct from index 9 using the j left by the loop.
                    int min = rArr.Length - cntrMin;
                    int j = 0;

                    for (j = 0; j < min; j++)
                    {
                        XmlNode q_Node = xDoc.CreateElement("Answer" + (j + 1).ToString());
                        q_Node.AppendChild(xDoc.CreateTextNode(rArr.GetValue(j + cntrMax).ToString()));
                        rsNode.AppendChild(q_Node);
                    }

                    XmlNode q_Sol = xDoc.CreateElement("Correct");
                    q_Sol.AppendChild(xDoc.CreateTextNode(rArr.GetValue(j + cntrMax).ToString()));
                    rsNode.AppendChild(q_Sol);
                }
                // Overwrites the file in place; any exception while building or saving is shown in
                // a message box rather than thrown.
                xDoc.Save(FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error! Could not save the Trivia Set : " + ex.Message, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the designer components only when called through Dispose rather than the
        /// finalizer, then lets Form release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 6-column, 9-row table fills the form, with the three panels in row 3,
        /// the arrows in rows 2 and 4, the captions in row 5, the loading label in row 6 and the
        /// buttons in row 7; it also hooks up the handlers above and makes Continue and Cancel the
        /// form's Accept and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems2 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems3 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems4 = new gLabel.cBlendItems();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameSetupScreen));
            this.tlpContainer = new System.Windows.Forms.TableLayoutPanel();
            this.gbtnClear = new Glass.GlassButton();
            this.pbPrizeSetDown = new System.Windows.Forms.PictureBox();
            this.pbPlayerCountDown = new System.Windows.Forms.PictureBox();
            this.pbPlayerCountUp = new System.Windows.Forms.PictureBox();
            this.pbPrizeSetUp = new System.Windows.Forms.PictureBox();
            this.flpTriviaSet = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPrizeSet = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPlayerSet = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTriviaSet = new System.Windows.Forms.Label();
            this.lblPrizeSet = new System.Windows.Forms.Label();
            this.lblPlayerCount = new System.Windows.Forms.Label();
            this.pbTriviaSetUp = new System.Windows.Forms.PictureBox();
            this.pbTriviaSetDown = new System.Windows.Forms.PictureBox();
            this.alblLoading = new GraphicsLib.AutoLabel();
            this.gbtnCancel = new Glass.GlassButton();
            this.gbtnContinue = new Glass.GlassButton();
            this.autoLabel1 = new GraphicsLib.AutoLabel();
            this.autoLabel2 = new GraphicsLib.AutoLabel();
            this.autoLabel3 = new GraphicsLib.AutoLabel();
            this.tlpContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrizeSetDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlayerCountDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlayerCountUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrizeSetUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriviaSetUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriviaSetDown)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContainer
            // 
            this.tlpContainer.BackColor = System.Drawing.Color.Transparent;
            this.tlpContainer.ColumnCount = 6;
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpContainer.Controls.Add(this.gbtnClear, 2, 7);
            this.tlpContainer.Controls.Add(this.pbPrizeSetDown, 2, 4);
            this.tlpContainer.Controls.Add(this.pbPlayerCountDown, 4, 4);
            this.tlpContainer.Controls.Add(this.pbPlayerCountUp, 4, 2);
            this.tlpContainer.Controls.Add(this.pbPrizeSetUp, 2, 2);
            this.tlpContainer.Controls.Add(this.flpTriviaSet, 1, 3);
            this.tlpContainer.Controls.Add(this.flpPrizeSet, 2, 3);
            this.tlpContainer.Controls.Add(this.flpPlayerSet, 4, 3);
            this.tlpContainer.Controls.Add(this.lblTriviaSet, 1, 5);
            this.tlpContainer.Controls.Add(this.lblPrizeSet, 2, 5);
            this.tlpContainer.Controls.Add(this.lblPlayerCount, 4, 5);
            this.tlpContainer.Controls.Add(this.pbTriviaSetUp, 1, 2);
            this.tlpContainer.Controls.Add(this.pbTriviaSetDown, 1, 4);
            this.tlpContainer.Controls.Add(this.alblLoading, 1, 6);
            this.tlpContainer.Controls.Add(this.gbtnCancel, 1, 7);
            this.tlpContainer.Controls.Add(this.gbtnContinue, 4, 7);
            this.tlpContainer.Controls.Add(this.autoLabel1, 1, 1);
            this.tlpContainer.Controls.Add(this.autoLabel2, 2, 1);
            this.tlpContainer.Controls.Add(this.autoLabel3, 4, 1);
            this.tlpContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContainer.Location = new System.Drawing.Point(0, 0);
            this.tlpContainer.Margin = new System.Windows.Forms.Padding(4);
            this.tlpContainer.Name = "tlpContainer";
            this.tlpContainer.RowCount = 9;
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpContainer.Size = new System.Drawing.Size(1059, 704);
            this.tlpContainer.TabIndex = 0;
            // 
            // gbtnClear
            // 
            this.gbtnClear.BackColor = System.Drawing.Color.Cyan;
            this.tlpContainer.SetColumnSpan(this.gbtnClear, 2);
            this.gbtnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gbtnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnClear.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbtnClear.Image = global::Trivia_Ladder_Pro.Properties.Resources.Refresh;
            this.gbtnClear.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gbtnClear.Location = new System.Drawing.Point(361, 642);
            this.gbtnClear.Margin = new System.Windows.Forms.Padding(4);
            this.gbtnClear.Name = "gbtnClear";
            this.gbtnClear.OuterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gbtnClear.Size = new System.Drawing.Size(322, 31);
            this.gbtnClear.TabIndex = 1;
            this.gbtnClear.Text = "Clear";
            this.gbtnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnClear.Click += new System.EventHandler(this.gbtnClear_Click);
            // 
            // pbPrizeSetDown
            // 
            this.tlpContainer.SetColumnSpan(this.pbPrizeSetDown, 2);
            this.pbPrizeSetDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPrizeSetDown.Image = global::Trivia_Ladder_Pro.Properties.Resources.down;
            this.pbPrizeSetDown.Location = new System.Drawing.Point(361, 551);
            this.pbPrizeSetDown.Margin = new System.Windows.Forms.Padding(4);
            this.pbPrizeSetDown.Name = "pbPrizeSetDown";
            this.pbPrizeSetDown.Size = new System.Drawing.Size(322, 18);
            this.pbPrizeSetDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPrizeSetDown.TabIndex = 7;
            this.pbPrizeSetDown.TabStop = false;
            this.pbPrizeSetDown.Click += new System.EventHandler(this.pbPrizeSetDown_Click);
            // 
            // pbPlayerCountDown
            // 
            this.pbPlayerCountDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPlayerCountDown.Image = global::Trivia_Ladder_Pro.Properties.Resources.down;
            this.pbPlayerCountDown.Location = new System.Drawing.Point(691, 551);
            this.pbPlayerCountDown.Margin = new System.Windows.Forms.Padding(4);
            this.pbPlayerCountDown.Name = "pbPlayerCountDown";
            this.pbPlayerCountDown.Size = new System.Drawing.Size(322, 18);
            this.pbPlayerCountDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPlayerCountDown.TabIndex = 6;
            this.pbPlayerCountDown.TabStop = false;
            this.pbPlayerCountDown.Click += new System.EventHandler(this.pbPlayerCountDown_Click);
            // 
            // pbPlayerCountUp
            // 
            this.pbPlayerCountUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPlayerCountUp.Image = global::Trivia_Ladder_Pro.Properties.Resources.up;
            this.pbPlayerCountUp.Location = new System.Drawing.Point(691, 68);
            this.pbPlayerCountUp.Margin = new System.Windows.Forms.Padding(4);
            this.pbPlayerCountUp.Name = "pbPlayerCountUp";
            this.pbPlayerCountUp.Size = new System.Drawing.Size(322, 18);
            this.pbPlayerCountUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPlayerCountUp.TabIndex = 5;
            this.pbPlayerCountUp.TabStop = false;
            this.pbPlayerCountUp.Click += new System.EventHandler(this.pbPlayerCountUp_Click);
            // 
            // pbPrizeSetUp
            // 
            this.tlpContainer.SetColumnSpan(this.pbPrizeSetUp, 2);
            this.pbPrizeSetUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbPrizeSetUp.Image = global::Trivia_Ladder_Pro.Properties.Resources.up;
            this.pbPrizeSetUp.Location = new System.Drawing.Point(361, 68);
            this.pbPrizeSetUp.Margin = new System.Windows.Forms.Padding(4);
            this.pbPrizeSetUp.Name = "pbPrizeSetUp";
            this.pbPrizeSetUp.Size = new System.Drawing.Size(322, 18);
            this.pbPrizeSetUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPrizeSetUp.TabIndex = 4;
            this.pbPrizeSetUp.TabStop = false;
            this.pbPrizeSetUp.Click += new System.EventHandler(this.pbPrizeSetUp_Click);
            // 
            // flpTriviaSet
            // 
            this.flpTriviaSet.AutoScroll = true;
            this.flpTriviaSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTriviaSet.Location = new System.Drawing.Point(31, 94);
            this.flpTriviaSet.Margin = new System.Windows.Forms.Padding(4);
            this.flpTriviaSet.Name = "flpTriviaSet";
            this.flpTriviaSet.Size = new System.Drawing.Size(322, 449);
            this.flpTriviaSet.TabIndex = 0;
            this.flpTriviaSet.Scroll += new System.Windows.Forms.ScrollEventHandler(this.flpTriviaSet_Scroll);
            this.flpTriviaSet.MouseHover += new System.EventHandler(this.flpTriviaSet_MouseHover);
            // 
            // flpPrizeSet
            // 
            this.flpPrizeSet.AutoScroll = true;
            this.tlpContainer.SetColumnSpan(this.flpPrizeSet, 2);
            this.flpPrizeSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPrizeSet.Location = new System.Drawing.Point(361, 94);
            this.flpPrizeSet.Margin = new System.Windows.Forms.Padding(4);
            this.flpPrizeSet.Name = "flpPrizeSet";
            this.flpPrizeSet.Size = new System.Drawing.Size(322, 449);
            this.flpPrizeSet.TabIndex = 0;
            this.flpPrizeSet.Scroll += new System.Windows.Forms.ScrollEventHandler(this.flpPrizeSet_Scroll);
            this.flpPrizeSet.MouseHover += new System.EventHandler(this.flpPrizeSet_MouseHover);
            // 
            // flpPlayerSet
            // 
            this.flpPlayerSet.AutoScroll = true;
            this.flpPlayerSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPlayerSet.Location = new System.Drawing.Point(691, 94);
            this.flpPlayerSet.Margin = new System.Windows.Forms.Padding(4);
            this.flpPlayerSet.Name = "flpPlayerSet";
            this.flpPlayerSet.Size = new System.Drawing.Size(322, 449);
            this.flpPlayerSet.TabIndex = 0;
            this.flpPlayerSet.Scroll += new System.Windows.Forms.ScrollEventHandler(this.flpPlayerSet_Scroll);
            this.flpPlayerSet.MouseHover += new System.EventHandler(this.flpPlayerSet_MouseHover);
            // 
            // lblTriviaSet
            // 
            this.lblTriviaSet.AutoSize = true;
            this.lblTriviaSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblTriviaSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTriviaSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTriviaSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTriviaSet.ForeColor = System.Drawing.Color.White;
            this.lblTriviaSet.Location = new System.Drawing.Point(31, 573);
            this.lblTriviaSet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTriviaSet.Name = "lblTriviaSet";
            this.lblTriviaSet.Size = new System.Drawing.Size(322, 26);
            this.lblTriviaSet.TabIndex = 3;
            this.lblTriviaSet.Text = "Select a Trivia File";
            this.lblTriviaSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrizeSet
            // 
            this.lblPrizeSet.AutoSize = true;
            this.lblPrizeSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblPrizeSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tlpContainer.SetColumnSpan(this.lblPrizeSet, 2);
            this.lblPrizeSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrizeSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrizeSet.ForeColor = System.Drawing.Color.White;
            this.lblPrizeSet.Location = new System.Drawing.Point(361, 573);
            this.lblPrizeSet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPrizeSet.Name = "lblPrizeSet";
            this.lblPrizeSet.Size = new System.Drawing.Size(322, 26);
            this.lblPrizeSet.TabIndex = 4;
            this.lblPrizeSet.Text = "Select a Prize Set";
            this.lblPrizeSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPlayerCount
            // 
            this.lblPlayerCount.AutoSize = true;
            this.lblPlayerCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblPlayerCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPlayerCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPlayerCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlayerCount.ForeColor = System.Drawing.Color.White;
            this.lblPlayerCount.Location = new System.Drawing.Point(691, 573);
            this.lblPlayerCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPlayerCount.Name = "lblPlayerCount";
            this.lblPlayerCount.Size = new System.Drawing.Size(322, 26);
            this.lblPlayerCount.TabIndex = 5;
            this.lblPlayerCount.Text = "Select Number of Players";
            this.lblPlayerCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbTriviaSetUp
            // 
            this.pbTriviaSetUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbTriviaSetUp.Image = global::Trivia_Ladder_Pro.Properties.Resources.up;
            this.pbTriviaSetUp.Location = new System.Drawing.Point(31, 68);
            this.pbTriviaSetUp.Margin = new System.Windows.Forms.Padding(4);
            this.pbTriviaSetUp.Name = "pbTriviaSetUp";
            this.pbTriviaSetUp.Size = new System.Drawing.Size(322, 18);
            this.pbTriviaSetUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTriviaSetUp.TabIndex = 2;
            this.pbTriviaSetUp.TabStop = false;
            this.pbTriviaSetUp.Click += new System.EventHandler(this.pbTriviaSetUp_Click);
            // 
            // pbTriviaSetDown
            // 
            this.pbTriviaSetDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbTriviaSetDown.Image = global::Trivia_Ladder_Pro.Properties.Resources.down;
            this.pbTriviaSetDown.Location = new System.Drawing.Point(31, 551);
            this.pbTriviaSetDown.Margin = new System.Windows.Forms.Padding(4);
            this.pbTriviaSetDown.Name = "pbTriviaSetDown";
            this.pbTriviaSetDown.Size = new System.Drawing.Size(322, 18);
            this.pbTriviaSetDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTriviaSetDown.TabIndex = 3;
            this.pbTriviaSetDown.TabStop = false;
            this.pbTriviaSetDown.Click += new System.EventHandler(this.pbTriviaSetDown_Click);
            // 
            // alblLoading
            // 
            this.alblLoading.BackColor = System.Drawing.Color.Transparent;
            this.alblLoading.BorderWidth = 1F;
            this.tlpContainer.SetColumnSpan(this.alblLoading, 4);
            this.alblLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblLoading.Font = new System.Drawing.Font("Arial", 19F);
            this.alblLoading.ForeColor = System.Drawing.Color.MediumBlue;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblLoading.ForeColorBlend = cBlendItems1;
            this.alblLoading.Glow = 8;
            this.alblLoading.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblLoading.Location = new System.Drawing.Point(31, 599);
            this.alblLoading.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alblLoading.MouseOver = false;
            this.alblLoading.Name = "alblLoading";
            this.alblLoading.PulseSpeed = 25;
            this.alblLoading.Size = new System.Drawing.Size(982, 39);
            this.alblLoading.TabIndex = 6;
            this.alblLoading.Text = "Loading...";
            this.alblLoading.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.alblLoading.Visible = false;
            // 
            // gbtnCancel
            // 
            this.gbtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gbtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnCancel.GlowColor = System.Drawing.Color.Red;
            this.gbtnCancel.Image = global::Trivia_Ladder_Pro.Properties.Resources.Cancel;
            this.gbtnCancel.InnerBorderColor = System.Drawing.Color.Maroon;
            this.gbtnCancel.Location = new System.Drawing.Point(31, 642);
            this.gbtnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.OuterBorderColor = System.Drawing.Color.Maroon;
            this.gbtnCancel.Size = new System.Drawing.Size(322, 31);
            this.gbtnCancel.TabIndex = 0;
            this.gbtnCancel.Text = "Cancel";
            this.gbtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // gbtnContinue
            // 
            this.gbtnContinue.BackColor = System.Drawing.Color.Lime;
            this.gbtnContinue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnContinue.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gbtnContinue.Image = global::Trivia_Ladder_Pro.Properties.Resources.Accept;
            this.gbtnContinue.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnContinue.Location = new System.Drawing.Point(691, 642);
            this.gbtnContinue.Margin = new System.Windows.Forms.Padding(4);
            this.gbtnContinue.Name = "gbtnContinue";
            this.gbtnContinue.OuterBorderColor = System.Drawing.Color.GreenYellow;
            this.gbtnContinue.Size = new System.Drawing.Size(322, 31);
            this.gbtnContinue.TabIndex = 2;
            this.gbtnContinue.Text = "Continue";
            this.gbtnContinue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnContinue.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnContinue.Click += new System.EventHandler(this.gbtnContinue_Click);
            // 
            // autoLabel1
            // 
            this.autoLabel1.BorderWidth = 1F;
            this.autoLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel1.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            this.autoLabel1.ForeColor = System.Drawing.Color.Green;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel1.ForeColorBlend = cBlendItems2;
            this.autoLabel1.Glow = 0;
            this.autoLabel1.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.autoLabel1.Location = new System.Drawing.Point(31, 25);
            this.autoLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel1.MouseOver = false;
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.PulseSpeed = 25;
            this.autoLabel1.Size = new System.Drawing.Size(322, 39);
            this.autoLabel1.TabIndex = 18;
            this.autoLabel1.Text = "Select Trivia Set Below";
            this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoLabel2
            // 
            this.autoLabel2.BorderWidth = 1F;
            this.tlpContainer.SetColumnSpan(this.autoLabel2, 2);
            this.autoLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.autoLabel2.ForeColor = System.Drawing.Color.Green;
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel2.ForeColorBlend = cBlendItems3;
            this.autoLabel2.Glow = 0;
            this.autoLabel2.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.autoLabel2.Location = new System.Drawing.Point(361, 25);
            this.autoLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel2.MouseOver = false;
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.PulseSpeed = 25;
            this.autoLabel2.Size = new System.Drawing.Size(322, 39);
            this.autoLabel2.TabIndex = 18;
            this.autoLabel2.Text = "Select Prize Set Below";
            this.autoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoLabel3
            // 
            this.autoLabel3.BorderWidth = 1F;
            this.autoLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.autoLabel3.ForeColor = System.Drawing.Color.Green;
            cBlendItems4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems4.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel3.ForeColorBlend = cBlendItems4;
            this.autoLabel3.Glow = 0;
            this.autoLabel3.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.autoLabel3.Location = new System.Drawing.Point(691, 25);
            this.autoLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel3.MouseOver = false;
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.PulseSpeed = 25;
            this.autoLabel3.Size = new System.Drawing.Size(322, 39);
            this.autoLabel3.TabIndex = 18;
            this.autoLabel3.Text = "Select Number of Players";
            this.autoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GameSetupScreen
            // 
            this.AcceptButton = this.gbtnContinue;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnCancel;
            this.ClientSize = new System.Drawing.Size(1059, 704);
            this.Controls.Add(this.tlpContainer);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1061, 728);
            this.Name = "GameSetupScreen";
            this.Text = "Choose and Start Main Game";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStartMain_FormClosing);
            this.Load += new System.EventHandler(this.frmStartMain_Load);
            this.Resize += new System.EventHandler(this.frmStartMain_Resize);
            this.tlpContainer.ResumeLayout(false);
            this.tlpContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrizeSetDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlayerCountDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlayerCountUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrizeSetUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriviaSetUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTriviaSetDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
