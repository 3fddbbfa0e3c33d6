/*
 * Shows the correct answer and sorts players into a correct column and an incorrect column, then
 * closes itself after a countdown. The opener sets CorrectAnswerChar, CorrectAnswerText and
 * SummaryData before the form loads. On load, the form sizes the two columns, adds header rows,
 * adds one row per player, and starts a one-second timer. isProcess holds the result: true after
 * Continue or when the countdown ends, false after Cancel. Closing the form also disposes the
 * first open SummaryScreen2.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using FormTools;

namespace Trivia_Ladder_Pro
{
    public partial class SummaryScreen : Form
    {

        #region Private Variables

        /// <summary>
        /// Public result that can be read after the form closes: true after Continue or when the
        /// timer expires, false after Cancel.
        /// </summary>
        public bool isProcess = false;
        /// <summary>
        /// Goes up by one on each one-second tick until it equals SummaryScreenStayDelay.
        /// </summary>
        int elapsedSeconds = 0; //--> For Auto Exit Time
        string thisCorrectAnswerChar, thisCorrectAnswerText;

        /// <summary>
        /// Each inner list is one player: [0] order number, [1] name, [2] answer, which is compared
        /// with thisCorrectAnswerChar.
        /// </summary>
        List<List<string>> ThisSummaryData;

        #endregion
        #region Main()

        public SummaryScreen()
        {
            InitializeComponent();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Column widths are set before any rows are added because HeightWidth sizes every row from
        /// flpCorrectContainer. Headers are added before players so they take the first positions
        /// in each column.
        /// </summary>
        private void frmSummaryScreen_Load(object sender, EventArgs e)
        {
            
            timerAutoExit.Interval = 1000;

            timerAutoExit.Enabled = true; timerAutoExit.Start();

            // Each column gets half the body width; flpInCorrectContainer is docked Fill and takes
            // the rest.
            alblCorrect.Width = pnlBody.Width / 2;

            flpCorrectContainer.Width = pnlBody.Width / 2;

            alblAnswer.Text = thisCorrectAnswerChar + ": " + thisCorrectAnswerText;

            LoadHeaders(flpCorrectContainer);

            LoadHeaders(flpInCorrectContainer);           

            LoadSummaryPlayers();

            // Shows the full delay at first; the first tick then shows delay - 1.
            int delay = AppCode.GlobalVariables.SummaryScreenStayDelay;
            alblExitTime.Text = "Auto Exit in " + delay.ToString() + " Secs.";
            alblExitTime.Refresh();
        }

        private void gbtnClose_Click(object sender, EventArgs e)
        {
            isProcess = false;

            this.Close();
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            isProcess = true;
           
            this.Close();
        }

        #endregion
        #region Timer

        /// <summary>
        /// With a delay of 50, the first tick shows 49 and sets elapsedSeconds to 1. The fiftieth
        /// tick shows 0, elapsedSeconds reaches 50, and the form closes.
        /// </summary>
        private void timerAutoExit_Tick(object sender, EventArgs e)
        {
            int delay = AppCode.GlobalVariables.SummaryScreenStayDelay;

            alblExitTime.Text = "Auto Exit in " + (delay - elapsedSeconds - 1).ToString() + " Secs.";
            alblExitTime.Refresh();

            elapsedSeconds++;
            if (elapsedSeconds == delay)
            {
                timerAutoExit.Stop();

                timerAutoExit.Enabled = false;

                // A timeout counts as Continue, not Cancel.
                isProcess = true;

                this.Close();

                timerAutoExit.Dispose();
            }
        }

        #endregion
        #region Properties

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // A composited window paints itself and its children double-buffered, which cuts
                // flicker when many player rows repaint.
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Adds two header rows when there are more than 20 players, to match the half-width rows
        /// from HeightWidth; otherwise it adds one.
        /// </summary>
        private void LoadHeaders(FlowLayoutPanel FlowLayoutPanelControl)
        {
            int playerHeight = HeightWidth[0];
            int playerWidth = HeightWidth[1];

            int playersController = 2; //--> we are using this to Header2 and Header1 Display
            if (ThisSummaryData.Count <= 20)
            {
                playersController = 1;
            }

            for(int i = 0; i < playersController; i++ )
            {
                ucSummaryPlayer summaryChild = new ucSummaryPlayer();

                summaryChild.Height = playerHeight;

                summaryChild.Width = playerWidth;

                summaryChild.Dock = DockStyle.Top;

                summaryChild.BackColor = Color.Transparent;

                summaryChild.FontColor = Color.White;

                summaryChild.Index = i;

                summaryChild.PlayerNumber = "No.";

                summaryChild.PlayerName = "Player Name";

                summaryChild.PlayerAnswer = "Answer";

                FlowLayoutPanelControl.Controls.Add(summaryChild);
            }
        }

        /// <summary>
        /// A player goes in the correct column only if their answer string exactly equals
        /// thisCorrectAnswerChar. Index is the column's control count before the add, so it
        /// includes the header rows: with one header, the first correct player gets Index 1.
        /// </summary>
        private void LoadSummaryPlayers()
        {
            foreach( var line in ThisSummaryData) 
            {
                string playerOrderNumber = line[0];
                string playerName = line[1];
                string playerAnswer = line[2];

                int playerHeight = HeightWidth[0];
                int playerWidth = HeightWidth[1];

                ucSummaryPlayer summaryChild = new ucSummaryPlayer();

                summaryChild.Height = playerHeight;

                summaryChild.Width = playerWidth;

                summaryChild.Dock = DockStyle.Top;

                summaryChild.BackColor = Color.Transparent;

                summaryChild.FontColor = Color.White;

                summaryChild.PlayerNumber = (playerOrderNumber);

                summaryChild.PlayerName = playerName;

                summaryChild.PlayerAnswer = playerAnswer;

                if (thisCorrectAnswerChar == playerAnswer) //--> correct answer
                {
                    summaryChild.Index = flpCorrectContainer.Controls.Count;

                    flpCorrectContainer.Controls.Add(summaryChild);

                    flpCorrectContainer.Refresh();
                }
                else
                {
                    summaryChild.Index = flpInCorrectContainer.Controls.Count;

                    flpInCorrectContainer.Controls.Add(summaryChild);

                    flpInCorrectContainer.Refresh();
                }
            }
        }

        /// <summary>
        /// Returns [height, width], computed fresh on every read from flpCorrectContainer. For a
        /// height of 359: 8 players gives 359/11 = 32, 15 players gives 359/21 = 17, and 30 players
        /// gives 359/26 = 13. For a width of 382: up to 20 players gives 381, and more gives 190.
        /// </summary>
        List<int> HeightWidth
        {
            get
            {
                List<int> temp = new List<int>();

                int playerHeight = 0, playerWidth = 0;

                // Each divisor is one more than the row count, which leaves room for the header
                // row; for example, 10 players plus one header needs 11 rows.
                if (ThisSummaryData.Count <= 10) //--> 10 Players Max
                {
                    playerHeight = this.flpCorrectContainer.Height / 11;
                }
                else if (ThisSummaryData.Count > 10 && ThisSummaryData.Count <= 20) //--> 20 Players Max
                {
                    playerHeight = this.flpCorrectContainer.Height / 21;
                }
                else if(ThisSummaryData.Count > 20)
                {
                    playerHeight = this.flpCorrectContainer.Height / 26;
                }

                if (ThisSummaryData.Count <= 20)
                {
                    playerWidth = this.flpCorrectContainer.Width - 1;
                }
                else if (ThisSummaryData.Count > 20)
                {
                    playerWidth = this.flpCorrectContainer.Width / 2 - 1;
                }

                temp.Add(playerHeight);
                temp.Add(playerWidth); 

                return temp;
            }
        }

        /// <summary>
        /// Read in Load, so these three properties must be set before the form is shown.
        /// </summary>
        public string CorrectAnswerChar
        {
            get { return thisCorrectAnswerChar; }
            set { thisCorrectAnswerChar = value; }
        }
        public string CorrectAnswerText
        {
            get { return thisCorrectAnswerText; }
            set { thisCorrectAnswerText = value; }
        }
        public List<List<string>> SummaryData
        {
            get { return ThisSummaryData; }
            set { ThisSummaryData = value; }
        }
        #endregion

        /// <summary>
        /// Disposes only the first SummaryScreen2 found, then stops iterating.
        /// </summary>
        private void frmSummaryScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormCollection fc = Application.OpenForms;

            foreach (Form frm in fc)
            {
                if (frm is SummaryScreen2)
                {
                    SummaryScreen2 p = (SummaryScreen2)frm;

                    p.Dispose();

                    break;
                }
            }
        }    
    }
}
