/*
 * Shows the correct answer, sorts each player's summary row into a green "correct" column or a
 * maroon "incorrect" column, and closes itself after a countdown. The caller must set
 * CorrectAnswerChar, CorrectAnswerText and SummaryData before the form loads, because the Load
 * handler reads all three. Load adds header rows first, then player rows; both kinds take their
 * size from HeightWidth, which depends on the row count. A one-second timer updates the countdown
 * label and closes the form when GlobalVariables.SummaryScreenStayDelay ticks have passed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    public partial class SummaryScreen2 : Form
    {
        /// <summary>
        /// Counts timer ticks since load; the form closes when this equals SummaryScreenStayDelay.
        /// </summary>
        private int elapsedSeconds = 0;
        private string thisCorrectAnswerChar;
        private string thisCorrectAnswerText;
        /// <summary>
        /// Each inner list is read by position: index 0 is the player number, 1 the name, 2 the
        /// answer given, so every row needs at least three entries.
        /// </summary>
        private List<List<string>> ThisSummaryData;

        public SummaryScreen2()
        {
            InitializeComponent();
        }

        #region Form Events and Overrides

        private void frmSummaryScreen2_Load(object sender, EventArgs e)
        {
            timerAutoExit.Interval = 1000;
            this.timerAutoExit.Enabled = true;
            timerAutoExit.Start();
            // The correct column takes the left half; the incorrect column is docked Fill and
            // takes whatever width remains.
            alblCorrect.Width = pnlBody.Width / 2;
            flpCorrectContainer.Width = pnlBody.Width / 2;
            this.alblAnswer.Text = this.thisCorrectAnswerChar + ": " + this.thisCorrectAnswerText;
            // Headers are added before player rows so that player Index values continue after the
            // header count.
            this.LoadHeaders(this.flpCorrectContainer);
            this.LoadHeaders(this.flpInCorrectContainer);
            this.LoadSummaryPlayers();
            // The label shows the full delay at load; the first tick then shows delay minus one.
            int delay = GlobalVariables.SummaryScreenStayDelay;
            this.alblExitTime.Text = "Auto Exit in " + delay + " Secs.";
            this.alblExitTime.Refresh();
        }

        private void timerAutoExit_Tick(object sender, EventArgs e)
        {
            int delay = GlobalVariables.SummaryScreenStayDelay;
            // Example with delay 50: the first tick shows 49 and sets elapsedSeconds to 1; the
            // fiftieth tick shows 0, reaches 50 and closes the form.
            this.alblExitTime.Text = "Auto Exit in " + (delay - this.elapsedSeconds - 1).ToString() + " Secs.";
            this.alblExitTime.Refresh();
            elapsedSeconds++;
            if (this.elapsedSeconds == delay)
            {
                timerAutoExit.Stop();
                timerAutoExit.Enabled = false;
                this.Close();
                timerAutoExit.Dispose();
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Sets WS_EX_COMPOSITED, which makes Windows paint the form and its child controls
                // double-buffered to reduce flicker while the labels refresh.
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }
        #endregion

        #region Properties
        public string CorrectAnswerChar { get { return this.thisCorrectAnswerChar; } set { this.thisCorrectAnswerChar = value; } }
        public string CorrectAnswerText { get { return this.thisCorrectAnswerText; } set { this.thisCorrectAnswerText = value; } }
        public List<List<string>> SummaryData { get { return ThisSummaryData; } set { ThisSummaryData = value; } }
        #endregion

        private void LoadHeaders(FlowLayoutPanel FlowLayoutPanelControl)
        {
            int H = 0; int W = 0;
            H = this.HeightWidth[0];
            W = this.HeightWidth[1];
            // With more than 20 rows, HeightWidth halves the row width, so two headers fill one
            // line across the column.
            int headerCount = 2;
            if (this.ThisSummaryData.Count <= 20) { headerCount = 1; }

            for (int r = 0; r < headerCount; r++)
            {
                ucSummaryPlayer uc = new ucSummaryPlayer();
                uc.Height = H;
                uc.Width = W;
                uc.Dock = DockStyle.Top;
                uc.BackColor = Color.Transparent;
                uc.FontColor = Color.White;
                uc.Index = r;
                uc.PlayerNumber = "No.";
                uc.PlayerName = "Player Name";
                uc.PlayerAnswer = "Answer";
                FlowLayoutPanelControl.Controls.Add(uc);
            }
        }
        private void LoadSummaryPlayers()
        {
            
            string pID = "";
            string pName = "";
            string pAnswer = "";
            
           foreach (List<string> line in this.ThisSummaryData)
            {
                pID = line[0];
                pName = line[1];
                pAnswer = line[2];
                int H = 0; int W = 0;
                H = this.HeightWidth[0];
                W = this.HeightWidth[1];
                ucSummaryPlayer uc = new ucSummaryPlayer();
                uc.Height = H;
                uc.Width = W;
                uc.Dock = DockStyle.Top;
                uc.BackColor = Color.Transparent;
                uc.FontColor = Color.White;
                uc.PlayerNumber = pID;
                uc.PlayerName = pName;
                uc.PlayerAnswer = pAnswer;
                // Uses exact, case-sensitive string equality; any other answer, including an empty
                // one, goes to the incorrect column.
                if (this.thisCorrectAnswerChar == pAnswer)
                {
                    // Control count includes the headers, so with one header the first correct
                    // player gets Index 1.
                    uc.Index = this.flpCorrectContainer.Controls.Count;
                    this.flpCorrectContainer.Controls.Add(uc);
                    this.flpCorrectContainer.Refresh();
                }
                else
                {

                    uc.Index = this.flpInCorrectContainer.Controls.Count;
                    this.flpInCorrectContainer.Controls.Add(uc);
                    this.flpInCorrectContainer.Refresh();
                }
            }
        }

        private List<int> HeightWidth
        {
            get
            {
                List<int> intLst = new List<int>();
                int H = 0; int W = 0;
                // Example: a container height of 359 with 15 rows gives H = 359 / 21 = 17. Height
                // is always measured on the correct container and applied to rows in both columns.
                if (this.ThisSummaryData.Count <= 10)
                {
                    H = this.flpCorrectContainer.Height / 11;
                }
                else if (this.ThisSummaryData.Count > 10 && this.ThisSummaryData.Count <= 20)
                {
                    H = this.flpCorrectContainer.Height / 21;
                }
                else if (this.ThisSummaryData.Count > 20)
                {
                    H = this.flpCorrectContainer.Height / 26;
                }
                // For more than 20 rows, width is half the container minus one so that two rows
                // fit side by side.
                if (this.ThisSummaryData.Count > 20)
                {
                    W = this.flpCorrectContainer.Width/2-1;
                }
                else
                {
                    W = this.flpCorrectContainer.Width - 1;
                }
                intLst.Add(H); intLst.Add(W);
                return intLst;
            }
        }

    }
}
