/*
 * Runs the host's play screen for a trivia ladder game, driven by what the host loads and presses.
 * The host first picks a player count, a prize set (one prize per text line) and a trivia set (an
 * XML file); the start button then loads the questions into TriviaData and shows them both here
 * and on the SecondaryScreen held in FSS. Answers arrive in two ways: Transceiver.ButtonPressed
 * events from wireless remotes, or keys polled every 100 ms by timerKeyPress. Correct, incorrect,
 * pass and skip move ucGamePlayer controls between ucShowPrize rungs, which sit in a
 * FlowLayoutPanel that must be the first child of pnlPrizeContainer; many methods cast
 * Controls[0], so LoadGameSets has to build that panel first. QuestionNo, BuzzerNumber,
 * AnswerType, CorrectAns and SummaryData are shared by all these handlers, and report.conf records
 * ladder positions so that StopGamePlay can name the winner.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using Vlc.DotNet.Core.Medias;
using Vlc.DotNet.Forms;
using System.Data;
using System.Windows.Input;
using Tools;
using gLabel;
using Wireless;
using Trivia_Ladder_Pro.AppCode;
using Trivia_Ladder_Pro.FormGame;
#endregion

namespace Trivia_Ladder_Pro
{
	public partial class GamePlay : Form
	{
		#region Private Variables Declaration
		/// <summary>
		/// Turns the remote identifier carried by a Transceiver event into the buzzer (player)
		/// number that is matched against ucGamePlayer.PlayerNumber.
		/// </summary>
		private BuzzerInterpreter buzzerInterpreter = new BuzzerInterpreter();
        /// <summary>
        /// True between PAUSE and RESUME; EnableKeyPress will not start keyboard polling while it
        /// is set, even when a buzz-enable timer fires during the pause.
        /// </summary>
        private bool GamePaused = false;
        /// <summary>
        /// One-based index of the question on screen. FetchQuestion reads TriviaData[QuestionNo -
        /// 1], and the advance logic compares it with the count of Questions nodes in the file.
        /// </summary>
        private int QuestionNo = 1;
        /// <summary>
        /// Number read from the last child of the question element. Functions.NumToChar turns it
        /// into the answer letter that typed or remote answers are compared with.
        /// </summary>
        private int CorrectAns = 0;
		/// <summary>
		/// Text of the answer at position CorrectAns, set by FetchQuestion for BuzzIn and
		/// MultipleChoice questions and passed to the summary screens; Survey questions leave the
		/// previous value in place.
		/// </summary>
		private string CorrectAnswerText = "";
        /// <summary>
        /// Answer type from child 4 of the question: "BuzzIn", "MultipleChoice" or "Survey". It
        /// chooses which branch handles remote presses, which keys are read and which buttons show.
        /// </summary>
        private string AnswerType = "";
        /// <summary>
        /// Player currently holding the buzzer, with 0 meaning none. alblBuzzerNo_TextChanged
        /// copies the label back into this field, so the two stay in step whenever the label
        /// changes.
        /// </summary>
        private int BuzzerNumber = 0;
        /// <summary>
        /// Key read by the current timerKeyPress tick. It is cleared once it has been handled, so
        /// it does not carry into the next tick.
        /// </summary>
        private string input = "";
        private string heldInput = "";    // the key read on the last tick, while it is held
        /// <summary>
        /// Mode 2 responses, one list per player: [buzzer number, player name from the players
        /// file, answer letter]. The first entry starts the summary countdown; after processing or
        /// cancelling, the field is replaced with a fresh list.
        /// </summary>
        private List<List<string>> SummaryData = new List<List<string>>();
        private Color DefaultColor = Color.MediumBlue;
        /// <summary>
        /// Colours that blinkButton had before it was painted SkyBlue. timerblink_Tick restores
        /// them on every other tick, and switching to a different blink button restores them first.
        /// </summary>
        private Color ButtonBlinkBackColor;
        private Color ButtonBlinkShineColor;
		/// <summary>
		/// Read and set through WinnerMediaStop. The winner-music loop in StopGamePlay keeps
		/// replaying until it becomes true.
		/// </summary>
		private bool isStopped = false;
        /// <summary>
        /// Normal colour of a player number, taken from a fresh ucGamePlayer at load.
        /// ActiveInactivePlayer gives it to every player who is not highlighted.
        /// </summary>
        Color GamePlayerForefrontColor;
        /// <summary>
        /// Seconds counted by timerCountDownToSummary_Tick toward ShowSummaryScreenAfter. It goes
        /// back to 0 when the countdown finishes, and LoadVisualIdentifiers jumps it to the end
        /// once every player has responded.
        /// </summary>
        private int summarySecondsElapsed = 0;

        /// <summary>
        /// The button that timerblink flashes, pointing the host to the next step, such as START
        /// GAME or a missing trivia, prize or player setting.
        /// </summary>
        Glass.GlassButton blinkButton;

        /// <summary>
        /// The secondary display form found or created by getfrmSecondaryScreen; most handlers
        /// refresh it just before use.
        /// </summary>
        SecondaryScreen FSS;
        /// <summary>
        /// The hosting tab form, found three parents up by getfrmTabbedMain. Its title and options
        /// panel change when a game starts and ends.
        /// </summary>
        MainTabPanel FTM;

        /// <summary>
        /// One string array per Questions element, holding the children's inner text in document
        /// order: 0 number, 1 text, 2 type, 3 media, 4 answer type, 5 onward the answers, and last
        /// the correct key.
        /// </summary>
        List<Array> TriviaData;

        /// <summary>
        /// Single player used for every sound effect. PlayMusic disposes the previous instance
        /// before creating a new one, so only the latest sound is held.
        /// </summary>
        VlcControl VLCPlayer;
        /// <summary>
        /// True while the modal summary dialog is up; mode 2 presses are ignored until ClearFields
        /// or the countdown tick sets it back to false.
        /// </summary>
        private bool IsSummaryScreenOpen;
        private bool BuzzerInputOn = false;    // what the question allows; the keys wait for it and for the end of a pause
        /// <summary>
        /// The getter reports whether keyboard polling is running, not BuzzerInputOn. The setter
        /// stores BuzzerInputOn before it sets EnableKeyPress, because EnableKeyPress reads
        /// BuzzerInputOn to decide whether to start the timer; swapping the two lines would leave
        /// polling off after a true. A false also locks the remotes through
        /// Transceiver.AreRemotesLocked.
        /// </summary>
        private bool BuzzerInputEnabled
        {
            get
            {
                return EnableKeyPress;
            }
            set
            {
                BuzzerInputOn = value;
                EnableKeyPress = value;
                Transceiver.AreRemotesLocked = !value;
            }
        }
        #endregion

        /// <summary>
        /// Runs ResizePanels after InitializeComponent, because the panels it sizes exist only once
        /// the designer code has created them.
        /// </summary>
        public GamePlay()
		{
			InitializeComponent();
			ResizePanels();
		}
		
		#region Form Code
		/// <summary>
		/// Walks the open forms and takes the first SecondaryScreen it finds, even if an earlier
		/// pass through the loop had created a new one. While FSS is null or disposed, each other
		/// form visited creates a new SecondaryScreen, which this method does not show. With no
		/// open forms at all, FSS is left unchanged.
		/// </summary>
		void getfrmSecondaryScreen()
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
                {
                    FSS = new SecondaryScreen();
                }
            }
        }
		/// <summary>
		/// Expects this form to sit three containers deep inside a MainTabPanel. If that ancestor
		/// is not a Form, FTM keeps its earlier value; if it is a Form of another type, the cast
		/// throws.
		/// </summary>
		void getfrmTabbedMain()
        {
            Control c = Parent.Parent.Parent;     // get the parent Control of Parent.Parent.Parent Control
            if (c is Form)
            {
               FTM =  (MainTabPanel)c;
            }
        }
		/// <summary>
		/// Subscribes to remote presses after base.OnLoad, which raises Load, so frmGamePlay_Load
		/// has reset the labels before the first press can be handled.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
		    base.OnLoad(e);
		    Transceiver.ButtonPressed += Transceiver_ButtonPressed;
		}
		/// <summary>
		/// Puts the screen into its pre-game state: no trivia shown, answer controls hidden and the
		/// info label empty. If a trivia file is already selected, the start button is shown and
		/// starts blinking.
		/// </summary>
		private void frmGamePlay_Load(object sender, EventArgs e)
		{
			GamePaused = false;
            ShowTriviaStatus(false);
            GamePlayControlsVisible(false);
			alblInfo.Text = "";
			// Created only so that its default PlayerNumberColor can be read; the control itself
			// is never shown.
			ucGamePlayer ucGP = new ucGamePlayer();
			GamePlayerForefrontColor = ucGP.PlayerNumberColor;
			pnlPlayerContainer.VerticalScroll.SmallChange = 500;
			// Timer periods: the info message fades after 5 s, keys are polled every 100 ms, the
			// blink toggles each second and the summary countdown ticks once a second.
			timerfadeaway.Interval = 5000;
            timerKeyPress.Interval = 100;
            timerblink.Interval = 1000;
            timerCountDownToSummary.Interval = 1000;
            if (GlobalVariables.PlayingTriviaFile != string.Empty)
            {
                gbtnStartPause.Visible = true;
                blinkButton = gbtnStartPause;
                ButtonBlinkBackColor = blinkButton.BackColor;
                ButtonBlinkShineColor = blinkButton.ShineColor;
                blinkButton.BackColor = Color.SkyBlue;
                blinkButton.ShineColor = Color.SkyBlue;
                timerblink.Enabled = true;
                timerblink.Start();
            }
		}
		/// <summary>
		/// Remote presses come from another thread, so the handler re-posts itself to the UI thread
		/// with BeginInvoke and returns; a disposed form drops the press. The labels act as state:
		/// bzNo "0" means nobody holds the buzzer, and an empty ansValue means no answer has been
		/// given yet. Nothing happens unless a game is on and buzzer input is enabled.
		/// </summary>
		void Transceiver_ButtonPressed(object sender, Transceiver.RemoteEventArgs e)
        {
		    if (InvokeRequired) { if (!IsDisposed) BeginInvoke(new EventHandler<Transceiver.RemoteEventArgs>(Transceiver_ButtonPressed), sender, e); return; }
		    try {
		        string bzNo = alblBuzzerNo.Text;
		        string ansValue = alblAnswerValue.Text;
				if (GlobalVariables.GameON && BuzzerInputEnabled)
				{
				    string BuzzerNo = buzzerInterpreter.Interpret(e.Remote).ToString();
				    // The Buttons.nol button becomes an empty answer; every other button becomes
				    // its enum name, such as "X", "A" or "D".
				    string Answer = e.Button == Buttons.nol ? "" : e.Button.ToString(); 				 
				    // Collects players from every rung and from the waiting strip. First throws
				    // when no player has this number; the catch below logs the error and the press
				    // is dropped.
				    List<ucGamePlayer> allGamePlayers = new List<ucGamePlayer>();
				    foreach (ucShowPrize P in pnlPrizeContainer.Controls[0].Controls.OfType<ucShowPrize>())
				        allGamePlayers.AddRange(P.Players);
				    allGamePlayers.AddRange(pnlPlayerContainer.Controls.OfType<ucGamePlayer>());
				    ucGamePlayer ucGP = allGamePlayers.First(P => P.PlayerNumber == BuzzerNo);

				    // The BuzzIn branch and the other-answer-type branch differ mainly in how the
				    // buzzing player is activated. BuzzIn only highlights the player, while the
				    // other path goes through OnPlayer_Click, which also prompts the player on the
				    // secondary screen.
				    if (AnswerType == "BuzzIn")
				    {
				        if (ansValue == "")
				        {
				            // Mode 1 claim: with no holder and no answer yet, an X or D press
				            // takes the buzzer. Setting the label fires alblBuzzerNo_TextChanged,
				            // which shows the answer buttons and, for BuzzIn, the player's prompt.
				            if ((((bzNo == "0") && (BuzzerNo != "")) && (SummaryData.Count == 0) && (GlobalVariables.isMode1)) && ((Answer == "X") || (Answer == "D")))
				            {

				                alblBuzzerNo.Text = BuzzerNo;
				                BuzzerNumber = Convert.ToInt32(BuzzerNo);
				                ActiveInactivePlayer(BuzzerNumber);
				            }
				            else if ((bzNo != "0") && (BuzzerNo != "0") && (Answer != "X") && (SummaryData.Count == 0) && (GlobalVariables.isMode1))
				            {
				                if (BuzzerNumber == Convert.ToInt32(BuzzerNo))
				                {
				                    alblAnswerValue.Text = Answer;
				                    ProcessBuzzInAnswers(Answer);
				                    BuzzerInputEnabled = false;
				                }
				            }
				            else if ((bzNo == "0") && (BuzzerNo != "0") && (Answer != "X") && (SummaryData.Count == 0) && (GlobalVariables.isMode1))
				            {
				                alblBuzzerNo.Text = BuzzerNo;
				                alblAnswerValue.Text = Answer;
				                BuzzerNumber = Convert.ToInt32(BuzzerNo);
				                ActiveInactivePlayer(BuzzerNumber);
				                BuzzerInputEnabled = false;
				            }
				            else if ((bzNo == "0") && (BuzzerNo != "0") && (Answer != "X") && (SummaryData.Count >= 0) && (GlobalVariables.isMode2))
				            {
				                if (!IsSummaryScreenOpen)
				                {
				                    #region code
				                    // Linear search by buzzer number, so a second press from the
				                    // same player keeps the first answer.
				                    bool Already = false;
				                    foreach (List<string> item in SummaryData)
				                    {
				                        if (item[0] == BuzzerNo)
				                        {
				                            Already = true;
				                            break;
				                        }
				                        else
				                        {
				                            Already = false;
				                        }
				                    }
				                    if (!Already)
				                    {
				                        List<string> l = new List<string>();
				                        l.Add(BuzzerNo);
				                        l.Add(PlayerName(BuzzerNo));
				                        l.Add(Answer);
				                        SummaryData.Add(l);
				                        // The handler has already been marshalled to the UI thread
				                        // at the top, so this takes the direct call.
				                        if (this.InvokeRequired)
				                        {
				                            this.Invoke(new MethodInvoker(delegate () {
				                                LoadVisualIdentifiers();
				                            }));
				                        }
				                        else
				                        {
				                            LoadVisualIdentifiers();
				                        }

				                        // Only the first response starts the countdowns on both
				                        // screens; later responses just update the response panel.
				                        if (SummaryData.Count == 1)
				                        {
				                            //Start Deadline Counter
				                            getfrmSecondaryScreen();
				                            if (FSS.InvokeRequired)
				                            {
				                                this.Invoke(new MethodInvoker(delegate() {
				                                    FSS.StartSummaryScreenCountDown();
				                                }));
				                            }
				                            else
				                            {
				                                FSS.StartSummaryScreenCountDown();
				                            }
				                            if (this.InvokeRequired)
				                            {
				                                this.Invoke(new MethodInvoker(delegate()
				                                {
				                                    timerCountDownToSummary.Enabled = true;
				                                    timerCountDownToSummary.Start();
				                                }));
				                            }
				                            else
				                            {
				                                timerCountDownToSummary.Enabled = true;
				                                timerCountDownToSummary.Start();
				                            }
				                        }
				                    }
				                    #endregion
				                }
				            }
				        }
				    }
				    else if (AnswerType != "BuzzIn")
				    {
				        if (ansValue == "")
				        {
				            if ((((bzNo == "0") && (BuzzerNo != "0")) && (SummaryData.Count == 0) && (GlobalVariables.isMode1)) && ((Answer == "X") || (Answer == "D")))
				            {

				                alblBuzzerNo.Text = BuzzerNo;
				                BuzzerNumber = Convert.ToInt32(BuzzerNo);
				                OnPlayer_Click(ucGP, ucGP.PlayerNumber, ucGP.PlayerName);
				            }
				            else if ((bzNo != "0") && (BuzzerNo != "0") && (Answer != "X") && (SummaryData.Count == 0) && (GlobalVariables.isMode1))
				            {
				                if (BuzzerNumber == Convert.ToInt32(BuzzerNo))
				                {
				                    alblAnswerValue.Text = Answer;
				                    ProcessBuzzInAnswers(Answer);
				                    BuzzerInputEnabled = false;
				                }
				            }
				            else if ((bzNo == "0") && (BuzzerNo != "0") && (Answer != "X") && (SummaryData.Count == 0) && (GlobalVariables.isMode1))
				            {
				                alblBuzzerNo.Text = BuzzerNo;
				                alblAnswerValue.Text = Answer;
				                BuzzerNumber = Convert.ToInt32(BuzzerNo);
				                OnPlayer_Click(ucGP, ucGP.PlayerNumber, ucGP.PlayerName);
				                BuzzerInputEnabled = false;
				            }
				            else if ((bzNo == "0") && (BuzzerNo != "0") && (Answer != "X") && (SummaryData.Count >= 0) && (GlobalVariables.isMode2))
				            {
				                if (!IsSummaryScreenOpen)
				                {
				                    #region code
				                    bool Already = false;
				                    foreach (List<string> item in SummaryData)
				                    {
				                        if (item[0] == BuzzerNo)
				                        {
				                            Already = true;
				                            break;
				                        }
				                        else
				                        {
				                            Already = false;
				                        }
				                    }
				                    if (!Already)
				                    {
				                        List<string> l = new List<string>();
				                        l.Add(BuzzerNo);
				                        l.Add(PlayerName(BuzzerNo));
				                        l.Add(Answer);
				                        SummaryData.Add(l);
				                        if (this.InvokeRequired)
				                        {
				                            this.Invoke(new MethodInvoker(delegate() {
				                                LoadVisualIdentifiers();
				                            }));
				                        }
				                        else
				                        {
				                            LoadVisualIdentifiers();
				                        }

				                        if (SummaryData.Count == 1)
				                        {
				                            //Start Deadline Counter
				                            getfrmSecondaryScreen();
				                            if (FSS.InvokeRequired)
				                            {
				                                this.Invoke(new MethodInvoker(delegate() {
				                                    FSS.StartSummaryScreenCountDown();
				                                }));
				                            }
				                            else
				                            {
				                                FSS.StartSummaryScreenCountDown();
				                            }
				                            if (this.InvokeRequired)
				                            {
				                                this.Invoke(new MethodInvoker(delegate()
				                                {
				                                    timerCountDownToSummary.Enabled = true;
				                                    timerCountDownToSummary.Start();
				                                }));
				                            }
				                            else
				                            {
				                                timerCountDownToSummary.Enabled = true;
				                                timerCountDownToSummary.Start();
				                            }
				                        }
				                    }
				                    #endregion
				                }
				            }

				        }
				    }
				}
            }
            catch (Exception ex) {
                // Appends the message and stack trace of the exception and of each inner exception
                // to TLPR3Error.txt in the config folder; the press that caused it is lost.
                using (StreamWriter outputFile = new StreamWriter(Path.Combine(GlobalVariables.ConfigPath, "TLPR3Error.txt"), true))
                {
                    do
                    {
                        outputFile.WriteLine("Exception : " + ex.Message);
                        outputFile.WriteLine("Stack Trace : " + ex.StackTrace);
                    } while ((ex = ex.InnerException) != null);
                }
            }
        }
		/// <summary>
		/// Rebuilds TriviaData from disk on every call and leaves it untouched when no trivia file
		/// is selected. The XML root element is the file name without extension, with spaces turned
		/// into underscores, so "World Cup.xml" is queried as "/World_Cup/Questions".
		/// </summary>
		private void LoadTriviaSet()
		{
			if(GlobalVariables.PlayingTriviaFile != string.Empty)
			{
				TriviaData = new List<Array>();
				string FilePath = Path.Combine(GlobalVariables.TriviaPath,GlobalVariables.PlayingTriviaFile);
				XmlDocument xml = new XmlDocument();
				xml.Load(FilePath);
				string rootNode = Path.GetFileNameWithoutExtension(FilePath).Replace(" ","_");
				string xmlQNode = "/" + rootNode + "/Questions";

				foreach (XmlElement element in xml.SelectNodes(xmlQNode))
				{
					int count = element.ChildNodes.Count;
					int i = 0;
					string[] a = new string[count];
					for(i = 0; i < count ; i++)
					{
						a[i] = element.ChildNodes[i].InnerText;
					}
					// Add the Array in Generic List
					TriviaData.Add(a);
				}
			}
		}
		/// <summary>
		/// Works as a state machine on the button's text: START GAME, then PAUSE GAME, then RESUME
		/// GAME, then back to PAUSE GAME. The button is disabled first. If a check fails, it stays
		/// disabled and the button that fixes the problem blinks; the Get Trivia, Prize and Players
		/// handlers enable it again.
		/// </summary>
		private void gbtnStartPause_Click(object sender, EventArgs e)
		{
		    gbtnStartPause.BackColor = ButtonBlinkBackColor;
            gbtnStartPause.ShineColor = ButtonBlinkShineColor;
		    gbtnStartPause.Enabled = false;
			if(GlobalVariables.PlayingTriviaFile == string.Empty)
			{
				MessageBox.Show(this, "Cann't start the Game as No Trivia Set is available.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				blinkButton = gbtnGetTrivia;
			    ButtonBlinkBackColor = blinkButton.BackColor;
			    ButtonBlinkShineColor = blinkButton.ShineColor;
				blinkButton.BackColor = Color.SkyBlue;
			    blinkButton.ShineColor = Color.SkyBlue;
			    timerblink.Enabled = true;
			    timerblink.Start();
			}
            else if (GlobalVariables.PlayingPrizeFile == string.Empty)
            {
                MessageBox.Show(this, "Cann't start the Game as No Prize Set is available.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                blinkButton = gbtnGetPrize;
                ButtonBlinkBackColor = blinkButton.BackColor;
                ButtonBlinkShineColor = blinkButton.ShineColor;
                blinkButton.BackColor = Color.SkyBlue;
                blinkButton.ShineColor = Color.SkyBlue;
                timerblink.Enabled = true;
                timerblink.Start();
            }
            else if (GlobalVariables.PlayingPlayerCount == 1)
            {
                MessageBox.Show(this, "Cann't start the Game with 1 player.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                blinkButton = gbtnGetPlayers;
                ButtonBlinkBackColor = blinkButton.BackColor;
                ButtonBlinkShineColor = blinkButton.ShineColor;
                blinkButton.BackColor = Color.SkyBlue;
                blinkButton.ShineColor = Color.SkyBlue;
                timerblink.Enabled = true;
                timerblink.Start();
            }
			else
			{
                gbtnStartPause.Enabled = true;
                // Only the first start of a game, while GameON is false, loads the questions,
                // titles the main form, locks the options panel, resets QuestionNo to 1 and writes
                // a new report.conf. A restart after pausing skips this setup.
                if (gbtnStartPause.Text == "START GAME")
                {
                    gbtnStartPause.Text = "PAUSE GAME";
                    if (!GlobalVariables.GameON)
                    {
                        gbtnStartPause.BackColor = ButtonBlinkBackColor;
        			    gbtnStartPause.ShineColor = ButtonBlinkShineColor;
						LoadTriviaSet();
						getfrmTabbedMain();
						FTM.Text = FTM.Text + " - Playing with " + System.IO.Path.GetFileNameWithoutExtension(GlobalVariables.PlayingTriviaFile);
                        FTM.EnableDisableOptionsPanel = false;
                        GlobalVariables.GameON = true;
                        QuestionNo = 1;
                        getfrmSecondaryScreen();
                        FSS.QuestionNo = QuestionNo;
                        CreateGameSummary();
                    }
                    // GamePaused is cleared before ShowTriviaStatus, because FetchQuestion may
                    // enable buzzer input at once, and EnableKeyPress refuses to start polling
                    // while paused.
                    GamePaused = false;
                    ShowTriviaStatus(true);
                    GamePlayControlsVisible(true);
                    GameSetControlsVisible(false);
                    pnlPrizeControls.Visible = false;
                    gbtnEnd.Visible = true;
                    timerblink.Stop();
                    timerblink.Enabled = false;
                    // Polling starts here only if BuzzerInputOn is already set. Otherwise it waits
                    // for FetchQuestion's enable rule.
                    EnableKeyPress = true;
                    ToolTip1.SetToolTip(gbtnStartPause, "Click to Pause the Game.");
                }
                else if (gbtnStartPause.Text == "PAUSE GAME")
                {
                    // While paused the key timer is stopped, so the BuzzerInputEnabled getter
                    // reads false and remote presses are rejected as well.
                    gbtnStartPause.Text = "RESUME GAME";
                    GamePaused = true;
                    gbtnEnd.Visible = false;
                    timerKeyPress.Stop();
                    timerKeyPress.Enabled = false;
                    ToolTip1.SetToolTip(gbtnStartPause, "Click to Resume the Game.");
					// Shows the shared pause overlay; RESUME hides it again.
					Paused.Instance.Show();
                }
                else if (gbtnStartPause.Text == "RESUME GAME")
                {
                    // Resuming restarts polling only if the question has already allowed buzzing,
                    // because the EnableKeyPress setter checks BuzzerInputOn.
                    gbtnStartPause.Text = "PAUSE GAME";
                    GamePaused = false;
                    gbtnEnd.Visible = true;
                    EnableKeyPress = true;
                    ToolTip1.SetToolTip(gbtnStartPause, "Click To Pause Game");
                    Paused.Instance.Hide();
                }
			}
			
		}
		/// <summary>
		/// Ends the game in a fixed order: media stops, the main form is unlocked and retitled,
		/// timers and the summary countdown stop, and pending responses are dropped. The winner is
		/// then read from report.conf and the ending is shown on both screens.
		/// </summary>
		private void StopGamePlay()
		{
		    getfrmSecondaryScreen();
		    ActiveInactivePlayer(0);
            string WinnerMessage = "";
            StopMedia();
			CloseMaxMedia();
            getfrmTabbedMain();
            FTM.EnableDisableOptionsPanel = true;
			if(GlobalVariables.IsTrial)
			{
				FTM.Text = "Entertainer's Screen [***This is a Trial Version, Many Features are Disabled***] (" + Text + ")";
			}
			else if(!GlobalVariables.IsTrial)
			{
				FTM.Text = "Entertainer's Screen (" + Text + ")"; 
			}       
            timerKeyPress.Stop();
            timerKeyPress.Enabled = false;
            if(FSS.isCountDownToSummaryTimerEnabled)
            {
                FSS.isCountDownToSummaryTimerEnabled = false;
            }
            if (timerCountDownToSummary.Enabled)
            {
                timerCountDownToSummary.Stop();
                timerCountDownToSummary.Enabled = false;
            }
            if (SummaryData.Count > 0)
            {
                SummaryData = new List<List<string>>();
            }
			
            try
            {
                string FilePath = GlobalVariables.ConfigPath + "\\report.conf";
                string[] AllText = System.IO.File.ReadAllLines(FilePath);
                string[] WinnerData = AllText[2].Split('^');
                WinnerMessage = "The winner is " + WinnerData[1] + ".";
            }
            catch{}
			gbtnStartPause.Text = "START GAME";
            gbtnStartPause.Visible = false;
            gbtnEnd.Visible = false;
			GlobalVariables.GameON = false;
            GamePaused = false;
        	ShowTriviaStatus(false);
        	GamePlayControlsVisible(false);
			GameSetControlsVisible(true);
            QuestionNo = 1;
            alblCurrentQNo.Text = "0";
            alblRemainingQNo.Text = "0";
            // The new ucShowTriviaInFlash replaces whatever pnlTrivia held, and is also placed on
            // the secondary screen when that screen is visible.
            ucShowTriviaInFlash ucSTF = new ucShowTriviaInFlash();	// Create a new object for ucShowTriviaInFlash
            GetSet_ucShowTriviaInFlash = ucSTF;		// Add Flash control as Default Control in Play pnlTrivia
            GetSet_ucShowTriviaInFlash.SetMoviePath();
            if (FSS.Visible)
            {
                FSS.SetPlayerName = string.Empty;
                FSS.GetSet_ucShowTriviaInFlash = ucSTF;
                FSS.GetSet_ucShowTriviaInFlash.SetMoviePath();
            }
            CloseResponceScreen();
            LadderForSecondaryScreen();
            if (WinnerMessage != "")
            {
                alblInfo.Text = WinnerMessage;
                alblInfo.Refresh();
                PlayMusic(GlobalVariables.ApplicationPath + "\\sounds\\Winner.mp3");
                // Replays Winner.mp3 each second whenever the player has finished, until
                // WinnerMediaStop is set to true. It then disposes itself and sets the flag back
                // to false for the next game; the false setter does not call Stop.
                System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();
                tm.Interval = 1000;
                tm.Enabled = true;
                tm.Start();
                tm.Tick += (sender, e) =>
                {
                    if (!isStopped && !VLCPlayer.IsPlaying)
                   {
                        PlayMusic(GlobalVariables.ApplicationPath + "\\sounds\\Winner.mp3");
                    }
                    else if (isStopped)
                    {
                        tm.Stop();
                        WinnerMediaStop = false;
                        tm.Enabled = false;
                        tm.Dispose();
                    }
                };
				int Presentation = GlobalVariables.WinnerPresentation;
				int Background = GlobalVariables.WinnerBackground;
                GetSet_ucShowTriviaInFlash.ShowTrivia(WinnerMessage, new List<string>(), Presentation, Background, 0, true);
                if (FSS.Visible)
                {
                    FSS.GetSet_ucShowTriviaInFlash.ShowTrivia(WinnerMessage, new List<string>(), Presentation, Background, 0, true);
                }
                // The loop keeps ticking while this dialog is modal, because ShowDialog keeps
                // processing messages on the UI thread.
                GameOver GO = new GameOver();
                GO.ShowDialog(this);

            }
            else
            {
                alblInfo.Text = "Game Over";
                alblInfo.Refresh();
				int Presentation = GlobalVariables.GameOverPresentation;
				int Background = GlobalVariables.GameOverBackground;
                GetSet_ucShowTriviaInFlash.ShowTrivia("Game Over", new List<string>(), Presentation, Background, 0, true);
                if (FSS.Visible)
                {
                    FSS.GetSet_ucShowTriviaInFlash.ShowTrivia("Game Over", new List<string>(), Presentation, Background, 0, true);
                }
            }
        
		}
		/// <summary>
		/// Toggles the player text on the secondary screen. With true it shows the current question
		/// and its counts. In both cases the buzzer, answer and info fields are then cleared, so
		/// every new question starts with nobody holding the buzzer.
		/// </summary>
		private void ShowTriviaStatus(bool Status)
		{
            getfrmSecondaryScreen();
            if (FSS.Visible)
            {
                FSS.TextVisibilityForPlayers(Status);
            }
			if(Status)
			{
				FetchQuestion(QuestionNo);
				GetQuestionCounts();
			}

			ClearFields();
		}
		/// <summary>
		/// Setting the label to "0" fires alblBuzzerNo_TextChanged whenever the text actually
		/// changes. Callers then call GamePlayControlsVisible, which has the final say on which
		/// buttons are shown.
		/// </summary>
		private void ClearFields()
		{
            BuzzerNumber = 0;
            alblBuzzerNo.Text = BuzzerNumber.ToString();
            alblAnswerValue.Text = string.Empty;
			alblInfo.Text = string.Empty;
            IsSummaryScreenOpen = false;
		}
        /// <summary>
        /// Reloads the trivia file and shows question QNO on both screens. Buzzer input is disabled
        /// first, and re-enabled at the end by whichever buzz-enable setting is on; if no setting
        /// is on, input stays off.
        /// </summary>
        private void FetchQuestion(int QNO)
        {
			LoadTriviaSet();
			BuzzerInputEnabled = false;
			// The question number is one-based and the list index zero-based, so question 3 reads
			// TriviaData[2].
			int ArrayNo = QNO - 1;
            int count;
            count = TriviaData[ArrayNo].Length;
            int i = 0;
            // Get the Secondary Form open reference
            getfrmSecondaryScreen();
            FSS.SetPlayerName = String.Empty;
            // a[0] Q.No.
            string QuestionText = TriviaData[ArrayNo].GetValue(1).ToString();  // Question Text
            string MediaType = TriviaData[ArrayNo].GetValue(2).ToString();     // Media type
            string MediaFile = TriviaData[ArrayNo].GetValue(3).ToString();    // Media File
            AnswerType = TriviaData[ArrayNo].GetValue(4).ToString();           // Answer Type - BuzzIn, MultipleChoice, Survey
            // The correct key is always the last element. For a multiple choice question with four
            // answers the array has 10 elements (0 to 4 header, 5 to 8 answers, 9 correct), so
            // count - 1 = 9.
            CorrectAns = Convert.ToInt32(TriviaData[ArrayNo].GetValue(count-1).ToString()); // Correct Answer key 1 is a or True; 2 is b or False, 3 is c ... 4 is d & so on
            List<string> AnswerText = new List<string>();
            bool FlashAnswerVisible = false;
			gbtnEnd.Enabled = false;
			ucShowTriviaInText ucSTT = new ucShowTriviaInText();		// Create a new object for ucShowTriviaInText
			FSS.GetSet_ucShowTriviaInText = ucSTT;
			GetSet_ucShowTriviaInText = ucSTT;
			// The End button stays disabled until the new text control raises Shown.
			GetSet_ucShowTriviaInText.Shown += (S,E) => gbtnEnd.Enabled = true;
            Random rnd = new Random();
            // Next(1, 22) gives a value from 1 to 21, which is passed as the last argument to both
            // displays.
            int index = rnd.Next(1, 22);
            // A BuzzIn question has a single answer at index 5. The secondary screen gets a
            // correct key of 0 with the flag true, while the host gets the real key with
            // FlashAnswerVisible false.
            if (AnswerType == "BuzzIn")
            {
                int indx = i + 5;
                AnswerText.Add(TriviaData[ArrayNo].GetValue(indx).ToString());
				CorrectAnswerText = TriviaData[ArrayNo].GetValue(indx).ToString();
                FSS.GetSet_ucShowTriviaInText.ShowTrivia(QuestionText, AnswerText, AnswerType, MediaFile, 0, true, index);
                GetSet_ucShowTriviaInText.ShowTrivia(QuestionText, AnswerText, AnswerType, MediaFile, CorrectAns, FlashAnswerVisible, index);
            }
            else if (AnswerType == "MultipleChoice")
            {
                // Answers fill the positions between the five header fields and the final correct
                // key: with count 10, cnt = 4 and answers come from indices 5 to 8.
                // CorrectAnswerText is the one at position CorrectAns, counting from 1.
                int cnt = count - 6;
                for (i = 0; i < cnt; i++)
                {
                    int j = i + 5;
                    AnswerText.Add(TriviaData[ArrayNo].GetValue(j).ToString());
                    if (i+1 == CorrectAns)
                    {
                        CorrectAnswerText = TriviaData[ArrayNo].GetValue(j).ToString();
                    }
                }
                FSS.GetSet_ucShowTriviaInText.ShowTrivia(QuestionText, AnswerText, AnswerType, MediaFile, 0, true, index);
                GetSet_ucShowTriviaInText.ShowTrivia(QuestionText, AnswerText, AnswerType, MediaFile, CorrectAns, FlashAnswerVisible, index);
            }
            else if (AnswerType == "Survey")
            {
                // A survey lists the answers the same way but records no correct text.
                int cnt = count - 6;
                for (i = 0; i < cnt; i++)
                {
                    int j = i + 5;
                    AnswerText.Add(TriviaData[ArrayNo].GetValue(j).ToString());
                }
                FSS.GetSet_ucShowTriviaInText.ShowTrivia(QuestionText, AnswerText, AnswerType, MediaFile, 0, true, index);
                GetSet_ucShowTriviaInText.ShowTrivia(QuestionText, AnswerText, AnswerType, MediaFile, CorrectAns, FlashAnswerVisible, index);
            }
            pnlTrivia.Refresh();
			// The settings are checked in order and the first one that is on wins. The delay mode
			// uses a one-shot timer that disposes itself after EnableBuzzAfterDelay seconds.
			if (GlobalVariables.IsEnableBuzzAfterDelay)
			{
                System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();
                int Sec = GlobalVariables.EnableBuzzAfterDelay;
                tm.Interval = 1000 * Sec;
                tm.Enabled = true;
                tm.Start();
                tm.Tick += (sender, e) =>
                {
                    tm.Stop();
                    BuzzerInputEnabled = true;
                    tm.Dispose();
                };
            }
            else if (GlobalVariables.IsEnableBuzzImmediately)
            {
                BuzzerInputEnabled = true;
            }
            else if (GlobalVariables.IsEnableBuzzWithQuestion)
            {
                // Start Interval Timer
                System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();
                // A delay of 0 becomes 1 ms, because a Windows Forms timer interval must be
                // greater than zero.
                int Sec = GlobalVariables.ShowNextQuestionDelay;
                tm.Interval = Sec == 0 ? 1 : 1000 * Sec;
                tm.Enabled = true;
                tm.Start();

                tm.Tick += (sender, e) =>
                {
                    // Stop Timer
                    tm.Stop();
                    BuzzerInputEnabled = true;
                    tm.Dispose();
                };
            }


        }
        #endregion

		#region GUI
		/// <summary>
		/// Returns the first child of pnlTrivia as a text control, or null when the panel is empty
		/// or holds a Flash control, because the failed cast or index is caught. The setter first
		/// disposes the current content through ClearTrivia, then docks the new control to fill the
		/// panel.
		/// </summary>
		public ucShowTriviaInText GetSet_ucShowTriviaInText
		{
			get
			{
				ucShowTriviaInText uc;
				try
				{
					uc = (ucShowTriviaInText)pnlTrivia.Controls[0];
				}
				catch
				{
					uc = null;
				}
				return uc;
			}
			set
			{
				ClearTrivia();
				ucShowTriviaInText uc = value;
				uc.Dock = DockStyle.Fill;
				pnlTrivia.Controls.Add(uc);
				pnlTrivia.Refresh();
			}
		}
		/// <summary>
		/// Works the same way for the Flash control: null when the panel is empty or holds a text
		/// control, and the setter replaces and disposes whatever was there.
		/// </summary>
		public ucShowTriviaInFlash GetSet_ucShowTriviaInFlash
		{
			get
			{
				ucShowTriviaInFlash uc;
				try
				{
					uc = (ucShowTriviaInFlash)pnlTrivia.Controls[0];
				}
				catch
				{
					uc = null;
				}
				return uc;
			}
			set
			{
				ClearTrivia();
				ucShowTriviaInFlash uc = value;
				uc.Dock = DockStyle.Fill;
				pnlTrivia.Controls.Add(uc);
				pnlTrivia.Refresh();
			}
		}
		#endregion
		
		#region Add Control Methods

		/// <summary>
		/// Adds a fresh display for the given question type: "Media" gets a text control and
		/// "Standard" a Flash control. Any other value adds nothing but still refreshes the panel.
		/// </summary>
		private void AddTriviaControl(string QuestionType)
		{
			switch(QuestionType)
			{
				case "Media":
					ucShowTriviaInText ucSTT = new ucShowTriviaInText();	// Create a new object for ucShowTriviaInText
					ucSTT.Dock = DockStyle.Fill;
					pnlTrivia.Controls.Add(ucSTT);				// Add ucShowTriviaInText control to Display pnlTrivia
					break;									// Exit the switch
				case "Standard":
					ucShowTriviaInFlash ucSTF = new ucShowTriviaInFlash();	// Create a new object for ucShowTriviaInFlash
					ucSTF.Dock = DockStyle.Fill;
					pnlTrivia.Controls.Add(ucSTF);			// Add ucShowTriviaInFlash control to Display pnlTrivia
					break;									// Exit the switch
			}
            pnlTrivia.Refresh();
		}
		#endregion

		#region Control Buttons Events
		/// <summary>
		/// Shows the trivia picker, then prepares the screen for the chosen set. blinkButton is
		/// given a default when it is null, so the colour-restore code later on always has a
		/// target.
		/// </summary>
		private void gbtnGetTrivia_Click(object sender, EventArgs e)
		{
			string PreviousTrivia = GlobalVariables.PlayingTriviaFile;
            SelectTriviaSet SelectTrivia = new SelectTriviaSet();
            SelectTrivia.ShowDialog(this);
            bool SelectionStatus = SelectTrivia.isTriviaSelected;
			if(blinkButton == null)
			{
				blinkButton = gbtnGetPrize;
				ButtonBlinkBackColor = blinkButton.BackColor;
	            ButtonBlinkShineColor = blinkButton.ShineColor;
			}
            if (SelectionStatus)
            {
				// May ask the host to relocate missing media and rewrite the file. A Cancel there
				// restores the previous trivia file name.
				CheckAndSaveMediaTrivia( GlobalVariables.PlayingTriviaFile, PreviousTrivia);	
				
                pnlPrizeControls.Visible = true;
                alblInfo.Text = string.Empty;
                alblInfo.Refresh();
                gbtnStartPause.Visible = true;
                if (blinkButton != gbtnStartPause)
                {
                    blinkButton = gbtnStartPause;
                    blinkButton.Enabled = true;
                    ButtonBlinkBackColor = blinkButton.BackColor;
                    ButtonBlinkShineColor = blinkButton.ShineColor;
                    blinkButton.BackColor = Color.SkyBlue;
                    blinkButton.ShineColor = Color.SkyBlue;
                }
                timerblink.Enabled = true;
                timerblink.Start();
                getfrmSecondaryScreen();
                FSS.ClearTrivia();
                ClearTrivia();
                // If any player is standing on a rung, the ladder is rebuilt with the same number
                // of rungs, so every player starts again from the waiting strip.
                if (pnlPrizeContainer.Controls.Count > 0)
                {
                    FlowLayoutPanel fl = (FlowLayoutPanel)pnlPrizeContainer.Controls[0];
                    bool haveControl = false;
                    foreach (ucShowPrize sp in fl.Controls)
                    {
                        if (sp.ReturnGamePlayers().Count > 0)
                        {
                            haveControl = true;
                            break;
                        }
                    }
                    if (haveControl)
                    {
                        int UpTo = fl.Controls.Count;
                        ClearPrizePanel();
                        LoadPrizeSet(UpTo);
                    }

                }
                // Players are reloaded only when the strip does not hold exactly the selected
                // number of players.
                if (pnlPlayerContainer.Controls.Count == GlobalVariables.PlayingPlayerCount)
                {
                }
                else
                {
                    ClearPlayersPanel();
                    LoadPlayers();
                }
            }
		}
		/// <summary>
		/// The ladder is rebuilt with RegularPrizeCount rungs only when a different prize file was
		/// chosen; the old blink button gets its colours back and the start button becomes the
		/// blink target.
		/// </summary>
		private void gbtnGetPrize_Click(object sender, EventArgs e)
		{
		    string PreviousPrize = GlobalVariables.PlayingPrizeFile;
            SelectPrizeSet SelectPrize = new SelectPrizeSet();
            SelectPrize.ShowDialog(this);
			if(blinkButton == null)
			{
				blinkButton = gbtnGetPrize;
				ButtonBlinkBackColor = blinkButton.BackColor;
	            ButtonBlinkShineColor = blinkButton.ShineColor;
			}
            if (PreviousPrize != GlobalVariables.PlayingPrizeFile)
            {
                int DisplayPrizeCount = GlobalVariables.RegularPrizeCount;
                ClearPrizePanel();
                LoadPrizeSet(DisplayPrizeCount);
				blinkButton.BackColor = ButtonBlinkBackColor;
                blinkButton.ShineColor = ButtonBlinkShineColor;
                blinkButton = gbtnStartPause;
                blinkButton.Enabled = true;
                ButtonBlinkBackColor = blinkButton.BackColor;
                ButtonBlinkShineColor = blinkButton.ShineColor;
            }
        }
		/// <summary>
		/// With no buzzer held, only a message is shown. When an answer letter was recorded for a
		/// non-survey question, it must match the correct key, or the click is refused with a
		/// message; an empty answer, as from a keyed player number, goes through. The player then
		/// climbs one rung, and the game either moves to the next question or ends.
		/// </summary>
		private void gbtnCorrect_Click(object sender, EventArgs e)
		{
			if (alblBuzzerNo.Text == "0")
			{
			    putInformation("No buzzer is pressed.");
			}
			else
			{
				if (alblAnswerValue.Text != "")
				{
				    if (AnswerType != "Survey")
                    {
                        if (alblAnswerValue.Text != Functions.NumToChar(CorrectAns))
                        {
                            putInformation("Answer is Incorrect!");
                            return;
                        }
                    }
			    }
                // Any mode 2 countdown and response panel are cancelled, so a judged answer cannot
                // also be processed as a bulk response.
                if (FSS.isCountDownToSummaryTimerEnabled)
                {
                    FSS.isCountDownToSummaryTimerEnabled = false;
                }
                if (timerCountDownToSummary.Enabled)
                {
                    timerCountDownToSummary.Stop();
                    timerCountDownToSummary.Enabled = false;
                }
                if (SummaryData.Count > 0)
                {
                    SummaryData = new List<List<string>>();
                    CloseResponceScreen();
                    LadderForSecondaryScreen();
                }
				AnswerButtonsVisible(false);
			    BuzzerInputEnabled = false;
                StopMedia();
                CloseMaxMedia();
                // Next(1, 15) picks one of Y1.mp3 to Y14.mp3; the upper bound is excluded.
                int WhichOne = ThreadSafeRandom.ThisThreadsRandom.Next(1, 15);
                PlayMusic(GlobalVariables.ApplicationPath + "\\sounds\\Y" + WhichOne + ".mp3");
				// If this climb reaches the top and the host declares a winner, ProgressUpOnLadder
				// sets QuestionNo to the total, so the test below fails and the game ends.
				ProgressUpOnLadder(alblBuzzerNo.Text);
				
				// Load Question Set File
				string FilePath = Path.Combine(GlobalVariables.TriviaPath,GlobalVariables.PlayingTriviaFile);
				XmlDocument xml = new XmlDocument();
				xml.Load(FilePath);
				string rootNode = Path.GetFileNameWithoutExtension(FilePath);
				string xmlQNode = "/" + rootNode.Replace(" ","_") + "/Questions";
                int TotalQuestions = xml.SelectNodes(xmlQNode).Count;

                getfrmSecondaryScreen();
                FSS.ShowNextQuestionIn();
				// With 20 questions, answering question 20 ends the game. Any earlier question
				// clears both displays and shows the next one after ShowNextQuestionDelay seconds,
				// with 0 mapped to 1 ms.
				if(QuestionNo < TotalQuestions)
				{
				    QuestionNo = QuestionNo + 1;
                    getfrmSecondaryScreen();
                    FSS.QuestionNo = QuestionNo;
					ShowTriviaStatus(false);
					GamePlayControlsVisible(false);
					timerPlay.Enabled = true;
					int NextDelay = GlobalVariables.ShowNextQuestionDelay;
					timerPlay.Interval = NextDelay == 0 ? 1 : 1000 * NextDelay;
					timerPlay.Start();
				}
				else
				{
				    QuestionNo = TotalQuestions;
                    // last Question
					StopGamePlay();
				}
			}
		}
		/// <summary>
		/// Mirrors gbtnCorrect_Click. A recorded letter that matches the correct key is refused. A
		/// miss costs a rung only when IsPenalizeIncorrect is on, and the same question is shown
		/// again after 1 ms, because QuestionNo is not advanced, so other players can try.
		/// </summary>
		private void gbtnIncorrect_Click(object sender, EventArgs e)
		{
			if (alblBuzzerNo.Text == "0")
			{
			    putInformation("No buzzer is pressed.");
			}
			else
			{
                if (alblAnswerValue.Text != "")
                {
                    if (AnswerType != "Survey")
                    {
                        if (alblAnswerValue.Text == Functions.NumToChar(CorrectAns))
                        {
                            putInformation("Answer is Correct!");
                            return;
                        }
                    }
                }
                if (FSS.isCountDownToSummaryTimerEnabled)
                {
                    FSS.isCountDownToSummaryTimerEnabled = false;
                }
                if (timerCountDownToSummary.Enabled)
                {
                    timerCountDownToSummary.Stop();
                    timerCountDownToSummary.Enabled = false;
                }
                if (SummaryData.Count > 0)
                {
                    SummaryData = new List<List<string>>();
                    CloseResponceScreen();
                    LadderForSecondaryScreen();
                }
                AnswerButtonsVisible(false);
			    BuzzerInputEnabled = false;
                StopMedia();
                CloseMaxMedia();
				if(GlobalVariables.IsPenalizeIncorrect)
				{
                    // Next(1, 10) picks one of N1.mp3 to N9.mp3.
                    int WhichOne = ThreadSafeRandom.ThisThreadsRandom.Next(1, 10);
                    PlayMusic(GlobalVariables.ApplicationPath + "\\sounds\\N" + WhichOne + ".mp3");
                    DecreaseDownLadder(alblBuzzerNo.Text);
				}
                ShowTriviaStatus(false);
                GamePlayControlsVisible(false);
                timerPlay.Enabled = true;
                timerPlay.Interval = 1;
                timerPlay.Start();
            }
        }
		/// <summary>
		/// One-shot timer: it shows the question at the current QuestionNo with its controls, then
		/// stops itself.
		/// </summary>
		private void timerPlay_Tick(object sender, EventArgs e)
		{
			ShowTriviaStatus(true);
			GamePlayControlsVisible(true);
			timerPlay.Stop();
			timerPlay.Enabled = false;
		}
		/// <summary>
		/// Moves on without judging anyone. Pending responses and highlights are cleared, and the
		/// next question is shown after the configured delay, or the game ends after the last
		/// question.
		/// </summary>
		private void gbtnSkipThis_Click(object sender, EventArgs e)
		{
			if (FSS.isCountDownToSummaryTimerEnabled)
			{
			    FSS.isCountDownToSummaryTimerEnabled = false;
			}
			if (timerCountDownToSummary.Enabled)
			{
				timerCountDownToSummary.Stop();
				timerCountDownToSummary.Enabled = false;
			}
			if (SummaryData.Count > 0)
			{
				SummaryData = new List<List<string>>();
				CloseResponceScreen();
				LadderForSecondaryScreen();
			}
			AnswerButtonsVisible(false);
		    BuzzerInputEnabled = false;
            StopMedia();
            CloseMaxMedia();

			ActiveInactivePlayer(0);

			// Load Question Set File
			string FilePath = Path.Combine(GlobalVariables.TriviaPath,GlobalVariables.PlayingTriviaFile);
			XmlDocument xml = new XmlDocument();
			xml.Load(FilePath);
			string rootNode = Path.GetFileNameWithoutExtension(FilePath);
			string xmlQNode = "/" + rootNode.Replace(" ","_") + "/Questions";
            int TotalQuestions = xml.SelectNodes(xmlQNode).Count;

            getfrmSecondaryScreen();
            FSS.ShowNextQuestionIn();
            if(QuestionNo < TotalQuestions)
			{
			    QuestionNo = QuestionNo + 1;
                StopMedia();
                CloseMaxMedia();
                getfrmSecondaryScreen();
                FSS.QuestionNo = QuestionNo;
				ShowTriviaStatus(false);
				GamePlayControlsVisible(false);
				timerPlay.Enabled = true;
				int NextDelay = GlobalVariables.ShowNextQuestionDelay;
				timerPlay.Interval = NextDelay == 0 ? 1 : 1000 * NextDelay;
				timerPlay.Start();
			}
			else
			{
			    QuestionNo = TotalQuestions;
                // last Question
				StopGamePlay();
			}
		}
		/// <summary>
		/// Builds the prize ladder from the prize file, one line per rung, in a TopDown
		/// FlowLayoutPanel. The first line becomes Index 0 at the top, and players enter at the
		/// bottom rung. The ladder image on the secondary screen is refreshed even when no prize
		/// file is selected.
		/// </summary>
		private void LoadPrizeSet(int DisplayPrizeCount)
		{
			if(GlobalVariables.PlayingPrizeFile != string.Empty)
			{
				string FilePath = Path.Combine(GlobalVariables.PrizePath,GlobalVariables.PlayingPrizeFile);
				string[] AllPrizes = System.IO.File.ReadAllLines(FilePath);
				int tCount = AllPrizes.Length;
				int rPrize = GlobalVariables.RegularPrizeCount;
                int prizeWidth = 0;
                int prizeHeight = 0;
                // Rungs are 5 px narrower than the container, or 25 px when a scrollbar is visible
                // or expected because more than the regular count will be shown.
                if (!(pnlPrizeContainer.VerticalScroll.Visible) && !(DisplayPrizeCount > rPrize))
                {
                    prizeWidth = pnlPrizeContainer.Width - 5;
                }

                if (pnlPrizeContainer.VerticalScroll.Visible || DisplayPrizeCount > rPrize)
				{
                    prizeWidth = pnlPrizeContainer.Width - 25;
                }
				
				// Height comes from the regular count, not the number shown: a 702 px container
				// with 10 regular prizes gives 702 / 10 - 1 = 69 px per rung.
				prizeHeight = pnlPrizeContainer.Height/rPrize - 1;
				// A file shorter than the regular count shows all of its lines. A longer file only
				// triggers an information dialog, and DisplayPrizeCount stays as passed.
				if(tCount < rPrize)
				{
					DisplayPrizeCount = tCount;
				}
				else if(tCount > rPrize)
				{
					string information = "Actual Prize Count "+ tCount +"\r\nof the file, being greater than\r\nRegular Prize Count "+ rPrize +"\r\nAdded Number of Regular Prizes in the Ladder\r\nPlease follow below instructions...";
					PrizeInformationDialog prizeInformation = new PrizeInformationDialog();
					prizeInformation.information = information;
					prizeInformation.title = "Prize Ladder";
					prizeInformation.ShowDialog(this);
				}
				FlowLayoutPanel f1 = new FlowLayoutPanel();
				for(int i = 0; i < DisplayPrizeCount;i++)
				{
					ucShowPrize sp = new ucShowPrize();
					sp.positionName = Functions.ReturnPosition(i + 1);
					sp.prizeName = AllPrizes[i];
					sp.Anchor = AnchorStyles.Left;
					sp.Name = "ucsp" + (i + 1).ToString();
					sp.Width = prizeWidth;
					sp.Index = i;
					f1.Controls.Add(sp);
                    sp.Height = prizeHeight;
                    f1.Refresh();
                }
                f1.AutoSize = true;
                f1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                f1.FlowDirection = FlowDirection.TopDown;
                f1.Top = 0;
				f1.Left = 0;
				f1.BackColor = Color.Transparent;
				pnlPrizeContainer.Controls.Add(f1);
                // Scrolls to the bottom, where players join the ladder.
                GetToBottom();
            pnlPrizeContainer.Refresh();
			}
			LadderForSecondaryScreen();
        }
		private void pnlPrizeContainer_Scroll(object sender, ScrollEventArgs e)
		{

		}
		/// <summary>
		/// Fills the waiting strip with one ucGamePlayer per player, named from
		/// "&lt;count&gt;players.db" in PlayerPath. If that file does not exist, it is created with
		/// the defaults "Player 1" to "Player n".
		/// </summary>
		private void LoadPlayers()
		{
			int i = 0;
			int animatedPoints = 0;
			int pcount = GlobalVariables.PlayingPlayerCount;
			string Path1 = System.IO.Path.Combine(GlobalVariables.PlayerPath, pcount.ToString() + "players.db");
                            
            string[] AllPlayers;

			int maxWidth = 43;
			// Number of 43 px player tiles that fit across the strip, so a 549 px strip holds 549
			// / 43 = 12.
			int containerColumns = pnlPlayerContainer.Width / maxWidth;
			if(System.IO.File.Exists(Path1))
            {
                 AllPlayers = System.IO.File.ReadAllLines(Path1);
			}
			else
            {
				string[] TempPlayer = new string[pcount];
				for(int j = 0; j < pcount; j++ )
                {
					TempPlayer[j] = "Player " + (j + 1).ToString();
				}
				AllPlayers = TempPlayer;
				System.IO.File.WriteAllLines(Path1, AllPlayers);
			}
			// When the players fit in one row, they are added from the highest number down with
			// right-to-left flow. The last one added, player 1, lands leftmost, so the row reads 1
			// to n and is aligned to the right.
			if(pcount < containerColumns)
			{
				pnlPlayerContainer.FlowDirection = FlowDirection.RightToLeft;
                for(int indx = pcount - 1; indx >= 0; indx--)
				{
					ucGamePlayer ucgp = new ucGamePlayer();
					ucgp.PlayerNumber = (indx + 1).ToString();
					ucgp.PlayerName = AllPlayers[indx];
					ucgp.StepNumber = 0;
					ucgp.PointScored = 0;
					// BaseIndex records each tile's position in the strip, so DecreaseDownLadder
					// can put a player who falls off the ladder back in the same place.
					ucgp.BaseIndex = animatedPoints;
					ucgp.Name = "ucGP" + (indx + 1).ToString();
					ucgp.Dock = DockStyle.None;
					ucgp.Width = maxWidth;
					ucgp.MyRightClick += new ucGamePlayer.RightClickHandler(OnPlayer_RightClick);
                    ucgp.MyClick += new ucGamePlayer.ClickHandler(OnPlayer_Click);
					pnlPlayerContainer.Controls.Add(ucgp);
                    animatedPoints++;

				}
			}
			else
			{
				pnlPlayerContainer.FlowDirection = FlowDirection.LeftToRight;
				for(i = 0; i < pcount; i++ )
				{
					ucGamePlayer ucgp = new ucGamePlayer();
					ucgp.PlayerNumber = (i + 1).ToString();
					ucgp.PlayerName = AllPlayers[i];
					ucgp.StepNumber = 0;
					ucgp.PointScored = 0;
					ucgp.BaseIndex = animatedPoints;
					ucgp.Name = "ucGP" + (i + 1).ToString();
					ucgp.Dock = DockStyle.None;
					ucgp.Width = maxWidth;					
					ucgp.MyRightClick += new ucGamePlayer.RightClickHandler(OnPlayer_RightClick);
					ucgp.MyClick += new ucGamePlayer.ClickHandler(OnPlayer_Click);
					pnlPlayerContainer.Controls.Add(ucgp);
					animatedPoints++;
				}
			}
			pnlPlayerContainer.Refresh();
		}
		/// <summary>
		/// Renames the player from a dialog. Only the control's PlayerName is changed; the players
		/// file is not written here.
		/// </summary>
		private void OnPlayer_RightClick(object sender, ucGamePlayer ucGP, string playerName)
		{
			ChangePlayerNames changePN = new ChangePlayerNames();
			changePN.SetName = playerName;
			changePN.ShowDialog();
			ucGP.PlayerName = changePN.SetName;
			changePN.Dispose();
		}
        /// <summary>
        /// Lets the host, or a mode 1 remote press, choose the answering player. Setting the label
        /// fires alblBuzzerNo_TextChanged, which shows the answer buttons; the player is also
        /// prompted on the secondary screen and highlighted with the buzz sound.
        /// </summary>
        private void OnPlayer_Click(object sender, string buzzerNo, string playerName)
        {
            if (GlobalVariables.GameON)
            {
                CloseMaxMedia();
                BuzzerNumber = Convert.ToInt32(buzzerNo);
                alblBuzzerNo.Text = buzzerNo;
                alblInfo.Text = "Press Esc. to Reset.";
                getfrmSecondaryScreen();
                FSS.SetPlayerName = playerName + " what is your answer?";
                ActiveInactivePlayer(BuzzerNumber);
            }
        }
		private void ClearPrizePanel()
		{
			pnlPrizeContainer.Controls.Clear();
		}
		private void ClearPlayersPanel()
		{
			pnlPlayerContainer.Controls.Clear();
		}
		/// <summary>
		/// Clears pending responses and media. If IsPenalizeUnanswered is on, the buzzing player
		/// drops a rung with Down.mp3; otherwise only the highlight is cleared. The same question
		/// comes back after one second, because QuestionNo is unchanged.
		/// </summary>
		private void gbtnPassThis_Click(object sender, EventArgs e)
		{
			if(FSS.isCountDownToSummaryTimerEnabled)
			{
				FSS.isCountDownToSummaryTimerEnabled = false;
			}
			if(timerCountDownToSummary.Enabled)
			{
				timerCountDownToSummary.Stop();
				timerCountDownToSummary.Enabled = false;
			}
			if(SummaryData.Count > 0)
			{
				SummaryData = new List<List<string>>();
				CloseResponceScreen();
				LadderForSecondaryScreen();
			}
			
			AnswerButtonsVisible(false);
            BuzzerInputEnabled = false;
            StopMedia();
            CloseMaxMedia();
			if(GlobalVariables.IsPenalizeUnanswered)
			{
                PlayMusic(GlobalVariables.ApplicationPath + "\\sounds\\Down.mp3");
				DecreaseDownLadder(alblBuzzerNo.Text);
			}
			else
			{
				// Reset the highlighted Player Photo
				ActiveInactivePlayer(0);
			}
            

            ShowTriviaStatus(false);
            GamePlayControlsVisible(false);
            timerPlay.Enabled = true;
            timerPlay.Interval = 1000;
            timerPlay.Start();
		}
		#endregion

		#region Control Players move operations
		/// <summary>
		/// Moves a player one rung up the ladder, where Index 0 is the top rung. A player found on
		/// a rung moves to Index - 1. A player on the top rung only gains a point. A player not on
		/// the ladder is taken from the strip onto the bottom rung. StepNumber ends up equal to
		/// Index + 1: with 10 rungs, joining gives 10 on Index 9, and the next climb gives 9 on
		/// Index 8.
		/// </summary>
		private void ProgressUpOnLadder(string BuzzerNo)
		{
			bool Found = false;
			FlowLayoutPanel fl =  (FlowLayoutPanel)pnlPrizeContainer.Controls[0];
			foreach(Control C in fl.Controls)
			{
				if(C is ucShowPrize)
				{
					ucShowPrize SP= (ucShowPrize)C;
					ucGamePlayer GP = SP.returnPlayer(BuzzerNo);
					if(GP != null)
					{
						if(SP.Index > 0)
						{
							if(GP.StepNumber == 0)
							{
								GP.StepNumber = fl.Controls.Count;
							}
							else
							{
								GP.StepNumber = GP.StepNumber - 1;
							}
							int index = SP.Index - 1;
							SP = (ucShowPrize)fl.Controls[index];
							SP.addPlayer(GP);
							// Reaching the top pauses keys and the next-question timer and asks
							// the host what to do. "Continue Playing" restarts both. "Declare
							// Winner" sets QuestionNo to the total, so the caller's next-question
							// test ends the game.
							if(index <= 0)
							{
								timerKeyPress.Stop();
								timerPlay.Stop();
								frmAPlayerOnTop fAPOT = new frmAPlayerOnTop();
								fAPOT.ShowDialog(this);
								if(fAPOT.result == "Continue Playing")
								{
									EnableKeyPress = true;
									timerPlay.Start();
								}
								if(fAPOT.result == "Declare Winner")
								{
									// Load Question Set File
									string FilePath = Path.Combine(GlobalVariables.TriviaPath,GlobalVariables.PlayingTriviaFile);
									XmlDocument xml = new XmlDocument();
									xml.Load(FilePath);
									string rootNode = Path.GetFileNameWithoutExtension(FilePath).Replace(" ","_");
									string xmlQNode = "/" + rootNode + "/Questions";
									QuestionNo = xml.SelectNodes(xmlQNode).Count;
								}
							}
						}
						GP.PointScored = GP.PointScored + 1;
						Found = true;
						break;
					}
				}
			}
			if(!Found)
			{
				foreach(Control C in pnlPlayerContainer.Controls)
				{
					if(C is ucGamePlayer)
					{
					   ucGamePlayer GP = (ucGamePlayer)C;
                        if (GP.PlayerNumber == BuzzerNo)
                        {
                            GP.StepNumber = fl.Controls.Count;
                            GP.PointScored = GP.PointScored + 1;
                            // Players on rungs dock right; DecreaseDownLadder sets the docking
                            // back to None when a player returns to the strip.
                            GP.Dock = DockStyle.Right;
                            int index = fl.Controls.Count - 1;
                            ucShowPrize SP = (ucShowPrize)fl.Controls[index];
                            SP.addPlayer(GP);
                            break;
                        }
					}
				}
			}
			// After any move the highlight is cleared, report.conf is rewritten, the view scrolls
			// to the bottom and the ladder image is sent to the secondary screen.
			ActiveInactivePlayer(0);
			UpdateGameSummary();
            GetToBottom();
            LadderForSecondaryScreen();
        }
		/// <summary>
		/// Moves a player one rung down. From the bottom rung, where Index + 1 equals the rung
		/// count, the player goes back to the strip at its BaseIndex with step and points reset to
		/// 0. With 10 rungs, a player on Index 9 leaves the ladder. A player who is not on any rung
		/// is left alone.
		/// </summary>
		private void DecreaseDownLadder(string BuzzerNo)
		{
			FlowLayoutPanel fl =  (FlowLayoutPanel)pnlPrizeContainer.Controls[0];
			int StepCount = fl.Controls.Count;
			foreach(Control C in fl.Controls)
			{
				if(C is ucShowPrize)
				{
					ucShowPrize SP= (ucShowPrize)C;
					ucGamePlayer GP = SP.returnPlayer(BuzzerNo);
					if((GP != null) && (SP.Index < StepCount))
					{
						GP.StepNumber = GP.StepNumber + 1;
						GP.PointScored = GP.PointScored - 1;
						int index = SP.Index + 1;
						if(index == StepCount)
						{
							GP.StepNumber = 0;
							GP.PointScored = 0;
							GP.Dock = DockStyle.None;
							pnlPlayerContainer.Controls.Add(GP);
							pnlPlayerContainer.Controls.SetChildIndex(GP,GP.BaseIndex);
						}
						else
						{
							SP = (ucShowPrize)fl.Controls[index];
							SP.addPlayer(GP);
						}
						break;
					}
				}
			}
			ActiveInactivePlayer(0);
			UpdateGameSummary();
            GetToBottom();
            LadderForSecondaryScreen();
        }
        #endregion
        
		#region Form Resize
		/// <summary>
		/// Re-applies the panel proportions, then resizes every rung. The width follows the same
		/// scrollbar rule as LoadPrizeSet, but the height here divides by the actual rung count
		/// rather than the regular count.
		/// </summary>
		private void frmGamePlay_Resize(object sender, EventArgs e)
		{
			ResizePanels();
			foreach(Control C in pnlPrizeContainer.Controls)
			{
				if(C is FlowLayoutPanel)
				{
					FlowLayoutPanel fl = (FlowLayoutPanel)C;
					int PrizeCount = fl.Controls.Count;
					foreach(Control C1 in fl.Controls)
					{
						if(C1 is ucShowPrize)
						{
							ucShowPrize ucsp = (ucShowPrize)C1;
							if(!pnlPrizeContainer.VerticalScroll.Visible)
							{
								ucsp.Width = pnlPrizeContainer.Width - 5;
							}
							else
							{
								ucsp.Width = pnlPrizeContainer.Width - 25;
							}
							
							ucsp.Height = pnlPrizeContainer.Height/PrizeCount - 1 ;
						}
					}
					fl.Refresh();
					pnlPrizeContainer.Refresh();
					break;
				}
			}
		}
		/// <summary>
		/// Sizes the panels as percentages, multiplying before dividing in integer arithmetic. The
		/// left panel gets 54 % of the form width (1272 gives 686); the information, set and button
		/// strips get 10 %, 8 % and 13 % of the left panel's height (812 gives 81, 64 and 105); the
		/// prize buttons get 7 % of the button strip's width; the control row gets half its height;
		/// the player strip gets 13 % of the right panel's height.
		/// </summary>
		private void ResizePanels()
		{
			pnlLeft.Width = this.Width * 54 / 100 ;
			pnlInformation.Height = pnlLeft.Height * 10 / 100 ;

			pnlLoadGameSets.Height = pnlLeft.Height * 8 / 100 ;

			pnlButtons.Height = pnlLeft.Height * 13 / 100;
			pnlPrizeControls.Width = pnlButtons.Width * 7 / 100;
            pnlControl.Height = pnlButtons.Height * 50 / 100;
			
            pnlPlayerContainer.Height = pnlRight.Height * 13 / 100;
            this.Refresh();
            this.ResumeLayout();
        }
		#endregion
		
		/// <summary>
		/// Closing the form during a game runs the full stop sequence, so the main form is unlocked
		/// and retitled.
		/// </summary>
		private void frmGamePlay_FormClosed(object sender, FormClosedEventArgs e)
		{
			if(GlobalVariables.GameON)
			{
				StopGamePlay();
			}
			GlobalVariables.GameON = false;
		}
		/// <summary>
		/// Shows the current question and how many follow it: on question 3 of 20 the labels read 3
		/// and 17.
		/// </summary>
		private void GetQuestionCounts()
		{
			// Load Question Set File
			string FilePath = Path.Combine(GlobalVariables.TriviaPath,GlobalVariables.PlayingTriviaFile);
			XmlDocument xml = new XmlDocument();
			xml.Load(FilePath);
			string rootNode = Path.GetFileNameWithoutExtension(FilePath);
			string xmlQNode = "/" + rootNode.Replace(" ","_") + "/Questions";
            int count = xml.SelectNodes(xmlQNode).Count;
            alblCurrentQNo.Text = QuestionNo.ToString();
            alblRemainingQNo.Text = (count - QuestionNo).ToString();
		}
		
		/// <summary>
		/// One-shot timer started by putInformation; it clears the info label after 5 s.
		/// </summary>
		private void timerfadeaway_Tick(object sender, EventArgs e)
		{
			alblInfo.Text = "";
			timerfadeaway.Stop();
			timerfadeaway.Enabled = false;
		}
		
		private void CreateGameSummary()
		{
			string FilePath = GlobalVariables.ConfigPath + "\\report.conf";
			if(File.Exists(FilePath))
			{
				File.Delete(FilePath);
			}
			string[] lines = new string[]{
				GlobalVariables.PlayingPrizeFile,
				GlobalVariables.PlayingTriviaFile,
			};


			File.WriteAllLines(FilePath,lines);
		}
		private void UpdateGameSummary()
		{
			string FilePath = GlobalVariables.ConfigPath + "\\report.conf";
			if (!File.Exists(FilePath)) return; // only a game writes the report
			string[] AllText = System.IO.File.ReadAllLines(FilePath);
			int pLength = GlobalVariables.PlayingPlayerCount;
			string[] newText = new string[pLength + 2];
			newText[0] = AllText[0];
			newText[1] = AllText[1];
			int i = 2;
			FlowLayoutPanel fl =  (FlowLayoutPanel)pnlPrizeContainer.Controls[0];
			foreach(Control C in fl.Controls)
			{
				if(C is ucShowPrize)
				{
					ucShowPrize SP= (ucShowPrize)C;
					List<ucGamePlayer> GPs = SP.ReturnGamePlayers();
					foreach(ucGamePlayer GP in GPs)
					{
						newText[i] = GP.PlayerNumber.ToString() + "^" + GP.PlayerName + "^" + GP.StepNumber.ToString() + "^" + GP.PointScored.ToString();
						i++;
					}
				}
			}
			File.WriteAllLines(FilePath,newText);
		}
		/// <summary>
		/// Shows or hides Correct, Incorrect and Pass only while a game is on; Skip is left as it
		/// is.
		/// </summary>
		public void AnswerButtonsVisible(bool status)
		{
			if(GlobalVariables.GameON)
			{
				gbtnCorrect.Visible = status;
				gbtnIncorrect.Visible = status;
				gbtnPassThis.Visible = status;
			}
		}
		/// <summary>
		/// In mode 2 for a non-BuzzIn question, or in mode 1 before anyone has buzzed, only Skip
		/// follows status, because there is nobody to judge. Otherwise all four buttons follow
		/// status. Hiding also clears the trivia from both screens.
		/// </summary>
		private void GamePlayControlsVisible(bool status)
		{
			if(GlobalVariables.isMode2 && AnswerType != "BuzzIn" && GlobalVariables.GameON)
			{
				gbtnCorrect.Visible = false;
				gbtnIncorrect.Visible = false;
				gbtnPassThis.Visible = false;
				gbtnSkipThis.Visible = status;
			}
            else if (GlobalVariables.isMode1 && BuzzerNumber == 0 && GlobalVariables.GameON)
            {
                gbtnCorrect.Visible = false;
                gbtnIncorrect.Visible = false;
                gbtnPassThis.Visible = false;
                gbtnSkipThis.Visible = status;
            }
            else
			{
				gbtnCorrect.Visible = status;
				gbtnIncorrect.Visible = status;
				gbtnPassThis.Visible = status;
				gbtnSkipThis.Visible = status;
			}
			if(!status)
			{
				ClearTrivia();
				getfrmSecondaryScreen();
				FSS.ClearTrivia();
			}

		}
		/// <summary>
		/// Disposes whatever display pnlTrivia holds before emptying it; a text control first has
		/// its media stopped and its media player disposed.
		/// </summary>
		private void ClearTrivia()
		{
			if(pnlTrivia.Controls.Count > 0)
			{
				if(pnlTrivia.Controls[0] is ucShowTriviaInText)
				{
					GetSet_ucShowTriviaInText.MediaStop();
					GetSet_ucShowTriviaInText.DisposeMediaPlayer();
					GetSet_ucShowTriviaInText.Dispose();
				}
				else if (pnlTrivia.Controls[0] is ucShowTriviaInFlash)
				{
					GetSet_ucShowTriviaInFlash.Dispose();
				}
				pnlTrivia.Controls.Clear();
			}
		}
		private void GameSetControlsVisible(bool status)
		{
			gbtnGetTrivia.Visible = status;
			gbtnGetPrize.Visible = status;
			gbtnGetPlayers.Visible = status;
		}
		/// <summary>
		/// Shows a message that timerfadeaway clears after the 5000 ms interval set at load.
		/// </summary>
		private void putInformation(string information)
		{
			alblInfo.Text = information;           	//Display in Control Information
			timerfadeaway.Enabled = true; 			//Fade away the information after 5 seconds.
			timerfadeaway.Start(); 	
		}
        /// <summary>
        /// Players are reloaded when the count changed, or when the strip holds fewer tiles than
        /// before, which means some players were standing on rungs. In that second case the ladder
        /// is also rebuilt with the same number of rungs, so everyone starts again together.
        /// </summary>
        private void gbtnGetPlayers_Click(object sender, EventArgs e)
        {
			int PrevCount = GlobalVariables.PlayingPlayerCount;
			int Count = pnlPlayerContainer.Controls.Count;
			SelectPlayerCount spc = new SelectPlayerCount();
			spc.ShowDialog(this);
			if(blinkButton == null)
			{
				blinkButton = gbtnGetPrize;
				ButtonBlinkBackColor = blinkButton.BackColor;
	            ButtonBlinkShineColor = blinkButton.ShineColor;
			}
            if ((PrevCount != GlobalVariables.PlayingPlayerCount) || Count < PrevCount)
            {
                ClearPlayersPanel();
                LoadPlayers();
                blinkButton.BackColor = ButtonBlinkBackColor;
                blinkButton.ShineColor = ButtonBlinkShineColor;
                blinkButton = gbtnStartPause;
                blinkButton.Enabled = true;
                ButtonBlinkBackColor = blinkButton.BackColor;
                ButtonBlinkShineColor = blinkButton.ShineColor;
            }
			if (Count < PrevCount)
            {
				int PrizeCount = pnlPrizeContainer.Controls[0].Controls.Count;
                ClearPrizePanel();
                LoadPrizeSet(PrizeCount);
            }
        }
        /// <summary>
        /// Plays one sound at a time by disposing the previous VlcControl and creating a new one
        /// for the given path. The volume is set to 100 right after playback starts.
        /// </summary>
        private void PlayMusic(string url)
        {
            if (VLCPlayer != null) VLCPlayer.Dispose();
            VLCPlayer = new VlcControl();
            PathMedia path = new PathMedia(url);
            this.VLCPlayer.Play(path);
            VLCPlayer.AudioProperties.Volume = 100;

        }
        /// <summary>
        /// Called when the form is first shown. It builds the ladder with RegularPrizeCount rungs
        /// only if none exists, and reloads players only if the strip's count differs from the
        /// selected count.
        /// </summary>
        public void LoadGameSets()
        {
			
            if (pnlPrizeContainer.Controls.Count == 0)
            {
                int DisplayPrizeCount = GlobalVariables.RegularPrizeCount;
                ClearPrizePanel();
                LoadPrizeSet(DisplayPrizeCount);
            }
            if (pnlPlayerContainer.Controls.Count == GlobalVariables.PlayingPlayerCount)
            {
            }
            else
            {
                ClearPlayersPanel();
                LoadPlayers();
            }
        }
		/// <summary>
		/// Toggles blinkButton between SkyBlue and its saved colours on each 1 s tick.
		/// </summary>
		private void timerblink_Tick(object sender, EventArgs e)
        {
            if (blinkButton.BackColor == Color.SkyBlue)
            {
                blinkButton.BackColor = ButtonBlinkBackColor;
                blinkButton.ShineColor = ButtonBlinkShineColor;
            }
            else
            {
                blinkButton.BackColor = Color.SkyBlue;
                blinkButton.ShineColor = Color.SkyBlue;
            }
		}
		private void pnlPlayerContainer_Scroll(object sender, ScrollEventArgs e)
		{

		}
		/// <summary>
		/// Reads the host's keyboard through the WPF Keyboard class on each 100 ms tick. Shift+X
		/// ends the game and Esc resets the buzzer. The digit tests run in order, so when two
		/// digits are held the higher one wins. Letters A to D are read only for non-BuzzIn
		/// questions.
		/// </summary>
		private void timerKeyPress_Tick(object sender, EventArgs e)
        {
            if (GlobalVariables.GameON)
            {
                if (Keyboard.IsKeyDown(Key.LeftShift) && Keyboard.IsKeyDown(Key.X))
                {
                    StopGamePlay();
                }
                if (Keyboard.IsKeyDown(Key.Escape))
                {
                    input = "0";
                    BuzzerNumber = 0;
                    alblBuzzerNo.Text = "0";
                }
                if (Keyboard.IsKeyDown(Key.D0) || Keyboard.IsKeyDown(Key.NumPad0))
                {
                    input = "0";
                }
                if (Keyboard.IsKeyDown(Key.D1) || Keyboard.IsKeyDown(Key.NumPad1))
                {
                    input = "1";
                }
                if (Keyboard.IsKeyDown(Key.D2) || Keyboard.IsKeyDown(Key.NumPad2))
                {
                    input = "2";
                }
                if (Keyboard.IsKeyDown(Key.D3) || Keyboard.IsKeyDown(Key.NumPad3))
                {
                    input = "3";
                }
                if (Keyboard.IsKeyDown(Key.D4) || Keyboard.IsKeyDown(Key.NumPad4))
                {
                    input = "4";
                }
                if (Keyboard.IsKeyDown(Key.D5) || Keyboard.IsKeyDown(Key.NumPad5))
                {
                    input = "5";
                }
                if (Keyboard.IsKeyDown(Key.D6) || Keyboard.IsKeyDown(Key.NumPad6))
                {
                    input = "6";
                }
                if (Keyboard.IsKeyDown(Key.D7) || Keyboard.IsKeyDown(Key.NumPad7))
                {
                    input = "7";
                }
                if (Keyboard.IsKeyDown(Key.D8) || Keyboard.IsKeyDown(Key.NumPad8))
                {
                    input = "8";
                }
                if (Keyboard.IsKeyDown(Key.D9) || Keyboard.IsKeyDown(Key.NumPad9))
                {
                    input = "9";
                }
                if ((AnswerType != "BuzzIn") && (GlobalVariables.isMode1 || GlobalVariables.isMode2))
                {
                    if (Keyboard.IsKeyDown(Key.A))
                    {
                        input = "A";
                    }
                    if (Keyboard.IsKeyDown(Key.B))
                    {
                        input = "B";
                    }
                    if (Keyboard.IsKeyDown(Key.C))
                    {
                        input = "C";
                    }
                    if (Keyboard.IsKeyDown(Key.D))
                    {
                        input = "D";
                    }

                }
                // A key counts once per press: a key still held on the next tick matches heldInput
                // and is dropped.
                string held = input;
                if (held == heldInput) input = "";    // still held since the last tick: not a new press
                if (input != "")
                {
                    // Digits build a multi-digit player number. With 12 players and player 1 held,
                    // pressing 2 gives 12, which is at most 12, so it is kept; pressing 3 next
                    // gives 123, which is too large, so 3 alone is used. With 5 players a 7 keeps
                    // the current label.
                    if (Functions.IsNumeric(input))
                    {
                        int TempNum = Convert.ToInt32(BuzzerNumber.ToString() + input);
                        if (TempNum <= GlobalVariables.PlayingPlayerCount)
                        {
                            BuzzerNumber = TempNum;
                        }
                        else if (TempNum == 0)
                        {
                            BuzzerNumber = 0;
                        }
                        else if (Convert.ToInt32(input) > GlobalVariables.PlayingPlayerCount)
                        {
                            BuzzerNumber = Convert.ToInt32(alblBuzzerNo.Text);
                        }
                        else
                        {
                            BuzzerNumber = Convert.ToInt32(input);
                        }
                        input = "";
                        alblInfo.Text = "Press Esc. to Reset.";
                        alblBuzzerNo.Text = BuzzerNumber.ToString();
                        getfrmSecondaryScreen();
                        FSS.SetPlayerName = ActivePlayerName(BuzzerNumber) + " what is your answer?";
                        ActiveInactivePlayer(BuzzerNumber);
                        // Esc sets input to "0" and the buzzer to 0, so this branch is reached and
                        // the current question is fetched again, which also turns buzzer input off
                        // until the enable rule fires.
                        if (alblBuzzerNo.Text == "0")
                        {
                            alblInfo.Text = "";
                            FetchQuestion(Convert.ToInt32(alblCurrentQNo.Text));
                        }
                    }
                    else
                    {
                        // A letter counts only once a player has been chosen.
                        if (alblBuzzerNo.Text != "0")
                        {
							// In mode 2 the label goes back to "0" first, because the mode 2
							// branch of Transceiver_ButtonPressed accepts a response only when no
							// buzzer is held. The typed number is passed as the remote value and
							// the letter is parsed into a Buttons value.
							if (GlobalVariables.isMode2) // typed like a letter from that player's keypad
							{ string typed = alblBuzzerNo.Text; alblBuzzerNo.Text = "0"; Transceiver_ButtonPressed(this, new Transceiver.RemoteEventArgs(Convert.ToInt32(typed), (Buttons)Enum.Parse(typeof(Buttons), input))); }
							else if(CorrectAns > 0)
							{
								if (Functions.NumToChar(CorrectAns) == input)
								{
									gbtnCorrect_Click(sender, e);
								}
								else if (Functions.NumToChar(CorrectAns) != input)
								{
									gbtnIncorrect_Click(sender, e);
								}
							}
							else{
								gbtnCorrect_Click(sender, e);
							}
                            input = "";
                        }
                    }
                }
                // The held key is remembered only while polling stays on. If this tick turned
                // polling off, a key still held when polling resumes counts as a new press.
                heldInput = EnableKeyPress ? held : "";
            }
        }
        /// <summary>
        /// Asks for confirmation before the full stop sequence runs.
        /// </summary>
        private void gbtnEnd_Click(object sender, EventArgs e)
		{
		    string Question = "Are you sure you want to end the game?";
			DialogResult answer = MessageBox.Show(this, Question, GlobalVariables.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (answer == DialogResult.Yes)
            {
				StopGamePlay();
		    }
		}
		/// <summary>
		/// Scrolls pnlPrizeContainer down by the ladder's height so the bottom rungs show. Without
		/// a ladder panel the cast or index throws.
		/// </summary>
		private void GetToBottom()
		{
			FlowLayoutPanel fl =  (FlowLayoutPanel)pnlPrizeContainer.Controls[0];
			pnlPrizeContainer.AutoScrollPosition = new Point (0, fl.Height);
		}
		/// <summary>
		/// Rebuilds the ladder with RegularPrizeCount rungs from the current prize file.
		/// </summary>
		private void gbtnRefresh_Click(object sender, EventArgs e)
		{
			int DisplayPrizeCount = GlobalVariables.RegularPrizeCount;
			ClearPrizePanel();
			LoadPrizeSet(DisplayPrizeCount);
		}
		/// <summary>
		/// Adds the next unused prize line as a new bottom rung. The limit here is the number of
		/// lines in the prize file. All rungs are then re-widened: 25 px narrower than the
		/// container once there are more rungs than the regular count, 5 px otherwise.
		/// </summary>
		private void gbtnAdd_Click(object sender, EventArgs e)
		{
 		    if (GlobalVariables.PlayingPrizeFile != string.Empty)
 		    {
 		        string FilePath = Path.Combine(GlobalVariables.PrizePath, GlobalVariables.PlayingPrizeFile);
 		        string[] AllPrizes = System.IO.File.ReadAllLines(FilePath);
 		        int tCount = AllPrizes.Length;
 		        FlowLayoutPanel fl = (FlowLayoutPanel)pnlPrizeContainer.Controls[0];
 		        int CCount = fl.Controls.Count;
 		        int rPrize = GlobalVariables.RegularPrizeCount;
 		        int CWidth = 0;
 		        int CHeight = (pnlPrizeContainer.Height/rPrize) - 1 ;
 		        if (CCount < tCount)
 		        {
 		            ucShowPrize sp = new ucShowPrize();
 		            sp.positionName = Functions.ReturnPosition(CCount + 1);
 		            sp.prizeName = AllPrizes[CCount];
 		            sp.Anchor = AnchorStyles.Left;
 		            sp.Name = "ucSP" + (CCount + 1);
 		            sp.Width = CWidth;
 		            sp.Height = CHeight;
 		            sp.Index = CCount;
 		            fl.Controls.Add(sp);
 		            int ControlCount = fl.Controls.Count;
 		            if (ControlCount > rPrize)
 		            {
 		                CWidth = pnlPrizeContainer.Width - 25;
 		            }
 		            else
 		            {
 		                CWidth = pnlPrizeContainer.Width - 5;
 		            }
 		            foreach (Control C in fl.Controls)
 		            {
 		                ucShowPrize SP = (ucShowPrize) C;
 		                SP.Width = CWidth;
 		            }
 		            GetToBottom();
 		        }
 		        else
 		        {
 		            MessageBox.Show(this, "Prizes reached to the Maximum Limit of " + GlobalVariables.MaximumPrizeCount + ".", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
 		        }
            }
            LadderForSecondaryScreen();
		}
		/// <summary>
		/// Removes the bottom rung while more than MinimumPrizeCount rungs remain, then re-widens
		/// the rest with the same scrollbar rule.
		/// </summary>
		private void gbtnRemove_Click(object sender, EventArgs e)
		{
			if(GlobalVariables.PlayingPrizeFile != string.Empty)
			{
				int rPrize = GlobalVariables.RegularPrizeCount;
				FlowLayoutPanel fl =  (FlowLayoutPanel)pnlPrizeContainer.Controls[0];
				int ControlCount = fl.Controls.Count;
				int Min = GlobalVariables.MinimumPrizeCount;
			    int Wdth = 0;
                if (ControlCount > Min)
				{
					ucShowPrize sp = (ucShowPrize)fl.Controls[ControlCount - 1];
					fl.Controls.Remove(sp);
					int CCount = fl.Controls.Count;
                    if (!(CCount > rPrize))
                    {
                        Wdth = pnlPrizeContainer.Width - 5;
                    }
                    else
                    {
                        Wdth = pnlPrizeContainer.Width - 25;
                    }
                    foreach (Control C in fl.Controls)
                    {
                        ucShowPrize SP = (ucShowPrize)C;
                        SP.Width = Wdth;
                    }
					GetToBottom();
				}
				else
				{
					MessageBox.Show(this, "Prizes reached to the Minimum Limit of " + GlobalVariables.MinimumPrizeCount + ".", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
            LadderForSecondaryScreen();
		}
		/// <summary>
		/// Looks up a player's name in the waiting strip first, then on each rung; an unknown
		/// number gives "".
		/// </summary>
		string ActivePlayerName(int BuzzerNo)
		{
			bool found = false;
			string playerName = "";
			foreach(ucGamePlayer C in pnlPlayerContainer.Controls)
			{
				if(C.PlayerNumber == BuzzerNo.ToString())
				{
					playerName = C.PlayerName;
					found = true;
					break;
				}
			}
			if(!found)
			{
				FlowLayoutPanel fl =  (FlowLayoutPanel)pnlPrizeContainer.Controls[0];
				foreach(Control C in fl.Controls)
				{
					if(C is ucShowPrize)
					{
						ucShowPrize SP= (ucShowPrize)C;
						foreach(ucGamePlayer GP in SP.ReturnGamePlayers())
						{
							if(GP.PlayerNumber == BuzzerNo.ToString())
							{
								playerName = GP.PlayerName;
								break;
							}
						}
					}
				}
			}
			return playerName;
		}
		/// <summary>
		/// Highlights the player whose number matches in dark red and gives everyone else the
		/// normal colour. Numbers start at 1, so passing 0 clears every highlight; the buzz sound
		/// plays only for a matching player with a number above 0.
		/// </summary>
		void ActiveInactivePlayer(int BuzzerNo)
		{
			List<ucGamePlayer> allGamePlayers = new List<ucGamePlayer>();
			foreach (ucShowPrize P in pnlPrizeContainer.Controls[0].Controls.OfType<ucShowPrize>())
				allGamePlayers.AddRange(P.Players);
			allGamePlayers.AddRange(pnlPlayerContainer.Controls.OfType<ucGamePlayer>());
			allGamePlayers.ForEach(delegate (ucGamePlayer P)
			{
			    if (P.PlayerNumber == BuzzerNo.ToString())
			    {
			        P.PlayerNumberColor = Color.DarkRed;
			        if (BuzzerNo > 0)
			            PlayerActivatedSound(BuzzerNo);
			    }
			    else P.PlayerNumberColor = GamePlayerForefrontColor;
			});
		}
		/// <summary>
		/// Plays BuzzIn.mp3 whatever the player number is.
		/// </summary>
		void PlayerActivatedSound(int playerNo)
		{
			PlayMusic(GlobalVariables.ApplicationPath + "\\sounds\\BuzzIn.mp3");
		}
		
		/// <summary>
		/// Applies every mode 2 response at once: a player whose letter matches the correct key
		/// climbs a rung, any other answer drops a rung, and every player who did not respond also
		/// drops a rung, whatever the penalty settings say. With 5 players, responses A from player
		/// 2 and B from player 4, and A correct: player 2 climbs, and players 1, 3, 4 and 5 drop.
		/// </summary>
		private void ProcessBulkAnswers(List<List<string>> BulkData)
		{
			bool CorrectAnswerFound = false;
			// Correct Answers
			foreach(List<string> l in BulkData)
			{
				string PlayerNo = l[0];
				string UserAnswer = l[2];
				
				if(Functions.NumToChar(CorrectAns) == UserAnswer)
				{
					
					ProgressUpOnLadder(PlayerNo);
					CorrectAnswerFound = true;
				}
				else
				{
					DecreaseDownLadder(PlayerNo);
				}
                UpdateGameSummary();
                GetToBottom();
			}
			
			int PlayerCount = GlobalVariables.PlayingPlayerCount;
			List<int> PlayerNoList = new List<int>();
			for(int n = 1; n <= PlayerCount; n++)
			{
				PlayerNoList.Add(n);
			}
			
			// Remove answered PlayerNo from PlayerNoList
			foreach(List<string> l in BulkData)
			{
				int PlayerNo = Convert.ToInt32(l[0]);
				if(PlayerNoList.Contains(PlayerNo))
				{
					PlayerNoList.Remove(PlayerNo);
				}
				
			}
			
			// All Answered & Matching Completed            
			foreach(int playerNo in PlayerNoList)
			{
				// Decrease Down their Steps in Ladder
				DecreaseDownLadder(playerNo.ToString());
			}
			
			// Process for Next Question

			if(CorrectAnswerFound)
			{
				// Load Question Set File
				string FilePath = Path.Combine(GlobalVariables.TriviaPath,GlobalVariables.PlayingTriviaFile);
				XmlDocument xml = new XmlDocument();
				xml.Load(FilePath);
				string rootNode = Path.GetFileNameWithoutExtension(FilePath).Replace(" ","_");
				
				
				int TotalQuestions = xml.SelectNodes("/" + rootNode + "/Questions").Count;
				
				if(QuestionNo < TotalQuestions)
				{
				    QuestionNo = QuestionNo + 1;
                    getfrmSecondaryScreen();
                    FSS.QuestionNo = QuestionNo;
					ShowTriviaStatus(false);
					GamePlayControlsVisible(false);
					timerPlay.Enabled = true;
					int NextDelay = GlobalVariables.ShowNextQuestionDelay;
					timerPlay.Interval = NextDelay == 0 ? 1 : 1000 * NextDelay;
					timerPlay.Start();
				}
				else
				{
				    QuestionNo = TotalQuestions;
                    // last Question
					StopGamePlay();
				}
				
				
			}
			// Close the Responce Screen
			CloseResponceScreen();
		}
        /// <summary>
        /// Re-reads the names from the players file and applies each one, by player number, to
        /// tiles in the strip and on the rungs, then rewrites report.conf.
        /// </summary>
        public void UpdatePlayerNames()
        {
            int pcount = GlobalVariables.PlayingPlayerCount;
            string Path1 = System.IO.Path.Combine(GlobalVariables.PlayerPath, pcount.ToString() + "players.db");
            string[] AllPlayers = System.IO.File.ReadAllLines(Path1);
            int step;
            for (int i = 0; i < pcount; i++)
            {
                step = i + 1;
                foreach (ucGamePlayer C in pnlPlayerContainer.Controls)
                {
                    if (C.PlayerNumber == step.ToString())
                    {
                        C.PlayerName = AllPlayers[i];
                    }
                }
                if (pnlPrizeContainer.Controls.Count > 0)
                {
                    FlowLayoutPanel fl = pnlPrizeContainer.Controls.OfType<FlowLayoutPanel>().First();
                    foreach (Control C in fl.Controls)
                    {
                        if (C is ucShowPrize)
                        {
                            ucShowPrize SP = (ucShowPrize) C;
                            foreach (ucGamePlayer GP in SP.ReturnGamePlayers())
                            {
                                if (GP.PlayerNumber == step.ToString())
                                {
                                    GP.PlayerName = AllPlayers[i];
                                }
                            }
                        }
                    }
                }
                else
                {
                    Console.WriteLine("Not enough prizes");
                }
            }
			UpdateGameSummary();
        }
        /// <summary>
        /// Sends the secondary screen a picture of the ladder, drawn with a transparent background
        /// into a bitmap 10 px taller than the panel. Any failure, such as having no ladder yet, is
        /// silently ignored.
        /// </summary>
        private void LadderForSecondaryScreen()
        {
            try
            {
                FlowLayoutPanel fl = (FlowLayoutPanel) pnlPrizeContainer.Controls[0];
                Color BackColor = fl.BackColor;

                fl.BackColor = Color.Transparent;
                Bitmap drawing = new Bitmap(fl.Width, (fl.Height + 10));
                fl.DrawToBitmap(drawing, fl.ClientRectangle);
                getfrmSecondaryScreen();
                FSS.ShowLadderScreen(drawing);
                fl.BackColor = BackColor;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sends the secondary screen a picture of the response panel, cropped 10 px in each
        /// direction. Nothing is sent when the panel does not exist, and errors are ignored.
        /// </summary>
        private void VisualIdentifierForSecondaryScreen()
        {
            try
            {
                foreach (Control C in this.Controls)
                {
                    if (C.Name == "pnlResponce")
                    {
                        Panel pnl = (Panel) C;
                        Color BackColor = pnl.BackColor;
                        pnl.BackColor = Color.Transparent;
                        int pnlWidth = pnl.Width - 10;
                        int pnlHeight = pnl.Height - 10;
                        Bitmap drawing = new Bitmap(pnlWidth, pnlHeight);
                        pnl.DrawToBitmap(drawing, new Rectangle(0, 0, pnlWidth, pnlHeight));
                        getfrmSecondaryScreen();
                        FSS.ShowVisualIdentifierScreen(drawing);
                        pnl.BackColor = BackColor;
                        break;
                    }
                }
            }
            catch
            {
            }
        }

		/// <summary>
		/// When the form first appears, builds the ladder and players and pushes the ladder image
		/// to the secondary screen.
		/// </summary>
		private void frmGamePlay_Shown(object sender, EventArgs e)
		{
			LoadGameSets();
			LadderForSecondaryScreen();
		}
		/// <summary>
		/// The getter returns null when pnlTrivia holds no text control, and the catch absorbs the
		/// failed call.
		/// </summary>
		private void StopMedia()
		{
			try
			{
				GetSet_ucShowTriviaInText.MediaStop();
			}
			catch
			{
			}
		}
		/// <summary>
		/// Volume of the most recent sound's player; there is no player before the first sound, so
		/// this needs one to have played.
		/// </summary>
		public int MediaVolume
		{
			get
			{
				return VLCPlayer.AudioProperties.Volume;
			}
			set
			{
				VLCPlayer.AudioProperties.Volume = value;
			}
		}
		/// <summary>
		/// Setting true stops the current sound and ends StopGamePlay's winner loop on its next
		/// tick.
		/// </summary>
		public bool WinnerMediaStop
        {
            get
            {
                return isStopped;
            }
            set
            {
                isStopped = value;
                if (value)
                {
                    VLCPlayer.Stop();
                }
            }
        }

		/// <summary>
		/// Keeps BuzzerNumber in step with the label and shows the answer buttons. For a BuzzIn
		/// question with a player chosen, the question is replaced by "&lt;name&gt; what is your
		/// answer?": the Flash display uses AskPresentation and AskBackground, while the secondary
		/// screen uses presentation 4 and background 1. A text display gets a fresh control that
		/// carries the prompt.
		/// </summary>
		private void alblBuzzerNo_TextChanged(object sender, EventArgs e)
        {
            BuzzerNumber = Convert.ToInt32(alblBuzzerNo.Text);
            AnswerButtonsVisible(true);
            if (AnswerType == "BuzzIn")
            {
                if (BuzzerNumber > 0)
                {
                    string Question = ActivePlayerName(BuzzerNumber) + " what is your answer?";
                    int Presentation = GlobalVariables.AskPresentation;
                    int Background = GlobalVariables.AskBackground;

                    if (GetSet_ucShowTriviaInFlash != null)
                    {
                        GetSet_ucShowTriviaInFlash.ShowTrivia(Question, new List<string>(), Presentation, Background,
                            0, true);
                    }
                    else if (GetSet_ucShowTriviaInText != null)
                    {
                        GetSet_ucShowTriviaInText.MediaStop();
                        ClearTrivia();
                        ucShowTriviaInText ucSTT = new ucShowTriviaInText();
                        GetSet_ucShowTriviaInText = ucSTT;
                        GetSet_ucShowTriviaInText.ShowTrivia(Question, new List<string>(), AnswerType, "", 0, true, 0);
                    }
                    getfrmSecondaryScreen();
                    FSS.SetPlayerName = Question;
                    if (FSS.GetSet_ucShowTriviaInFlash != null)
                    {
                        FSS.GetSet_ucShowTriviaInFlash.ShowTrivia(Question, new List<string>(), 4, 1, 0, true);
                    }
                    else if (FSS.GetSet_ucShowTriviaInText != null)
                    {
                        FSS.ClearTrivia();
                        ucShowTriviaInText ucSTT = new ucShowTriviaInText();
                        FSS.GetSet_ucShowTriviaInText = ucSTT;
                    }
                }
            }
        }
		/// <summary>
		/// The getter reports whether the polling timer runs. The setter starts it only when asked
		/// to and when the question allows buzzing and the game is not paused; every other case
		/// stops it. So resuming before a buzz delay ends leaves polling off, and the delay timer
		/// turns it on later through BuzzerInputEnabled.
		/// </summary>
		public bool EnableKeyPress
		{
			get
			{
				return timerKeyPress.Enabled;
			}
			set
			{
				if(value && BuzzerInputOn && !GamePaused)
				{
					timerKeyPress.Enabled = value;
					timerKeyPress.Start();
				}
				else
				{
					timerKeyPress.Stop();
					timerKeyPress.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Closes and disposes the first open MaxMedia window. The loop stops at once, because
		/// closing the form changes the open-forms collection being enumerated; errors are ignored.
		/// </summary>
		private void CloseMaxMedia()
        {
		    try {
				FormCollection fc = Application.OpenForms;
				foreach(Form frm in fc)
				{ 
					if(frm is MaxMedia)
					{ 
						MaxMedia mm = (MaxMedia)frm;  
						mm.Close();
						mm.Dispose();
						break;
					} 
				}
		    }
		    catch {
		    }
		}
		/// <summary>
		/// Counts once a second up to ShowSummaryScreenAfter. With a setting of 10 the label shows
		/// 10 down to 1, and the tenth tick processes the responses. With SummaryScreenStayDelay
		/// above 0, the responses, sorted by player name, are shown in a modal summary where the
		/// host chooses to apply them or skip the question. With 0 they are applied at once.
		/// </summary>
		private void timerCountDownToSummary_Tick(object sender, EventArgs e)
		{
			int setTime = GlobalVariables.ShowSummaryScreenAfter;
			int delayTime = GlobalVariables.SummaryScreenStayDelay;

			if(delayTime > 0)
			{
				alblInfo.Text = "Load Summary in " + (setTime - summarySecondsElapsed).ToString() + " Secs."; alblInfo.Refresh();
				summarySecondsElapsed++;
				if( summarySecondsElapsed >= setTime)
				{
					summarySecondsElapsed = 0;
					timerCountDownToSummary.Stop();
					alblInfo.Text = "";
					IsSummaryScreenOpen = true;
					BuzzerInputEnabled = false; 
					timerCountDownToSummary.Enabled = false;
					string CorrectChar = Functions.NumToChar(CorrectAns);
					SummaryData = SummaryData.OrderBy(x => x[1]).ToList();
					getfrmSecondaryScreen();
					if (FSS.Visible)
					{
                        FSS.ShowSummaryScreen(CorrectChar, CorrectAnswerText, SummaryData);
                    }
					SummaryScreen ss = new SummaryScreen();
					ss.CorrectAnswerChar = CorrectChar;
					ss.CorrectAnswerText = CorrectAnswerText;
					ss.SummaryData = SummaryData;
					ss.ShowDialog(this);
					// Cancelling the summary skips the question, so no player moves.
					if(ss.isProcess)
					{
						ProcessBulkAnswers(SummaryData);
					}
					else
					{
						gbtnSkipThis_Click(sender,e);
					}
					IsSummaryScreenOpen = false;
					SummaryData = new List<List<string>>(); 
				}
			}
			else
			{
				alblInfo.Text = "Applying in " + (setTime - summarySecondsElapsed).ToString() + " Secs."; alblInfo.Refresh();
				summarySecondsElapsed++;
				if( summarySecondsElapsed >= setTime)
				{
					summarySecondsElapsed = 0;
					timerCountDownToSummary.Stop();
					alblInfo.Text = "";
					BuzzerInputEnabled = false;
					SummaryData = SummaryData.OrderBy(x => x[1]).ToList();
					ProcessBulkAnswers(SummaryData);
					IsSummaryScreenOpen = false;
					SummaryData = new List<List<string>>();
					timerCountDownToSummary.Enabled = false;
				}
			}			
		}
		/// <summary>
		/// Hides and disposes the response panel if it is one of the form's direct children;
		/// disposing also removes it from the form.
		/// </summary>
		private void CloseResponceScreen()
		{
			foreach(Control C in this.Controls)
			{
				if(C.Name == "pnlResponce")
				{
					Panel pnl = (Panel)C;
					pnl.Visible = false;
					pnl.Dispose();
					break;
				}
			}
		}
		
		/// <summary>
		/// Reads the players file on each call and returns the name on line playerNo - 1; any
		/// failure, such as a missing file or a number out of range, gives "".
		/// </summary>
		private string PlayerName(string playerNo)
		{
		    try {
				int pcount = GlobalVariables.PlayingPlayerCount;
				string Path1 = System.IO.Path.Combine(GlobalVariables.PlayerPath, pcount.ToString() + "players.db");
				string[] AllPlayers = System.IO.File.ReadAllLines(Path1);
				int i = Convert.ToInt32(playerNo) - 1;
				return AllPlayers[i];
		    }
		    catch {
		        return "";
		    }
		}
		
		/// <summary>
		/// Shows which players have answered in mode 2, on a panel laid over pnlRight. The first
		/// response builds the panel; each later one moves the new responder from "hasn't
		/// responded" to "has responded". Both lists are sorted by name, and a snapshot goes to the
		/// secondary screen.
		/// </summary>
		private void LoadVisualIdentifiers()
		{
			int Padding = 5;
			int pcount = GlobalVariables.PlayingPlayerCount;
			
			int mh1 = 50;
			int mh2 = 40;
			int mh3 = 30;

            if (SummaryData.Count == 1)
            {
                #region
                Panel pnlResponce = new Panel();
				FlowLayoutPanel flpResponded = new FlowLayoutPanel();
				AutoLabel alblResponded = new AutoLabel();
				FlowLayoutPanel flpNotResponded = new FlowLayoutPanel();
				AutoLabel alblNotResponded = new AutoLabel();
					
                alblResponded.BorderWidth = 1F;
                alblResponded.Dock = DockStyle.Top;
                alblResponded.FillType = gLabel.gLabel.eFillType.Solid;
                alblResponded.FillTypeLinear = LinearGradientMode.Vertical;
                alblResponded.Font = new System.Drawing.Font("Cooper Black", 18F);
                alblResponded.ForeColor = Color.White;
                alblResponded.Glow = 8;
                alblResponded.GlowColor = Color.CornflowerBlue;
                alblResponded.GlowState = false;
                alblResponded.Location = new Point(0,0);
                alblResponded.Margin = new Padding(0);
                alblResponded.MouseOver = false;
                alblResponded.Name = "alblResponded";
                alblResponded.PulseSpeed = 25;
                alblResponded.Size = new Size(452, 30);
                alblResponded.TabIndex = 1;
                alblResponded.Text = "HAS RESPONDED";
                alblResponded.TextAlign = ContentAlignment.MiddleCenter;
				alblResponded.BackColor = Color.Blue;
					
                flpResponded.Dock = DockStyle.Top;
                flpResponded.Location = new Point(0, 30);
                flpResponded.Margin = new Padding(0);
                flpResponded.Name = "flpResponded";
                flpResponded.Size = new Size(452, 45);
                flpResponded.TabIndex = 2;
				flpResponded.BackColor = Color.Blue;
					
					
                alblNotResponded.BorderWidth = 1F;
                alblNotResponded.Dock = DockStyle.Top;
                alblNotResponded.FillType = gLabel.gLabel.eFillType.Solid;
                alblNotResponded.FillTypeLinear = LinearGradientMode.Vertical;
                alblNotResponded.Font = new System.Drawing.Font("Cooper Black", 18F);
                alblNotResponded.ForeColor = Color.White;
                alblNotResponded.Glow = 8;
                alblNotResponded.GlowColor = Color.CornflowerBlue;
                alblNotResponded.GlowState = false;
                alblNotResponded.Location = new Point(0, 75);
                alblNotResponded.Margin = new Padding(0);
                alblNotResponded.MouseOver = false;
                alblNotResponded.Name = "alblNotResponded";
                alblNotResponded.PulseSpeed = 25;
                alblNotResponded.Size = new Size(452, 30);
                alblNotResponded.TabIndex = 3;
                alblNotResponded.Text = "HASN'T RESPONDED";
                alblNotResponded.TextAlign = ContentAlignment.MiddleCenter;
				alblNotResponded.BackColor = Color.Brown;
					
                flpNotResponded.Dock = DockStyle.Fill;
                flpNotResponded.Location = new Point(0, 105);
                flpNotResponded.Margin = new Padding(0);
                flpNotResponded.Name = "flpNotResponded";
                flpNotResponded.Size = new Size(452, 328);
                flpNotResponded.TabIndex = 4;
				flpNotResponded.BackColor = Color.Brown;
					
                pnlResponce.BorderStyle = BorderStyle.Fixed3D;
				pnlResponce.BackColor = this.BackColor;
                pnlResponce.Location = new Point(pnlRight.Location.X, pnlRight.Location.Y);
                pnlResponce.Margin = new Padding(0);
                pnlResponce.Name = "pnlResponce";
                pnlResponce.Size = new Size(pnlRight.Width, pnlRight.Height);
                pnlResponce.TabIndex = 0;
                pnlResponce.Controls.Add(flpNotResponded);
                pnlResponce.Controls.Add(alblNotResponded);
                pnlResponce.Controls.Add(flpResponded);
                pnlResponce.Controls.Add(alblResponded);
                ucPlayerIdentifier pid = new ucPlayerIdentifier();
                List<string> vditem = SummaryData[0];
                int pno = Convert.ToInt32(vditem[0]);
                string pname = vditem[1];
                pid.PlayerNumber = pno;
                pid.PlayerName = pname;
                int CWidth = 0;
                int CHeight = 0;
                // Tile size depends on the player count: 2 to 10 players get 50 px tiles across
                // the full width, 11 to 25 get 40 px tiles at half width (two columns), and 26 to
                // 50 get 30 px tiles at half width. Outside 2 to 50 the size stays 0.
                if (pcount >= 2 && pcount <= 10)
                {
                    CHeight = mh1;
                    if (Functions.isEven(pcount))
                    {
                        CWidth = pnlResponce.Width - 5;
                    }
                    else
                    {
                        CWidth = pnlResponce.Width - 5;
                    }
                }
                else if (pcount >= 11 && pcount <= 25)
                {
                    CHeight = mh2;
                    if (Functions.isEven(pcount))
                    {
                        CWidth = pnlResponce.Width / 2 - 5;
                    }
                    else
                    {
                        CWidth = pnlResponce.Width / 2 - 5;
                    }
                }
                else if (pcount >= 26 && pcount <= 50)
                {
                    CHeight = mh3;
                    if (Functions.isEven(pcount))
                    {
                        CWidth = pnlResponce.Width / 2 - 5;
                    }
                    else
                    {
                        CWidth = pnlResponce.Width / 2 - 5;
                    }
                }
                pid.Height = CHeight;
                pid.Width = CWidth;
                flpResponded.Controls.Add(pid);
                flpResponded.Height = pid.Height + Padding;
                List<List<string>> TempData = new List<List<string>>();
                // Every player except the first responder starts in the not-responded list, with
                // names read from the players file.
                for (int p = 0; p < pcount; p++)
                {
                    int n = p + 1;
                    if (n != pno)
                    {
                        List<string> l = new List<string>();
                        l.Add(n.ToString());
                        l.Add(PlayerName(n.ToString()));
                        TempData.Add(l);
                    }
                }
                TempData = TempData.OrderBy(x => x[1]).ToList();
                foreach (List<string> l in TempData)
                {
                    pid = new ucPlayerIdentifier();
                    int Num = Convert.ToInt32(l[0]);
                    string Name = l[1];

                    pid.PlayerNumber = Num;
                    pid.PlayerName = Name;
                    pid.Height = CHeight;
                    pid.Width = CWidth;
                    flpNotResponded.Controls.Add(pid);
                }
                // Made a child of the form and brought to the front, so it covers the ladder and
                // player strip until CloseResponceScreen disposes it.
                pnlResponce.Parent = this;
                pnlResponce.BringToFront();
                pnlResponce.Show();
                #endregion
            }
            else if (SummaryData.Count > 1)
            {
                #region
                List<List<string>> Responded = new List<List<string>>();
                List<List<string>> Diff = new List<List<string>>();
				Panel pnlResponce = new Panel();
				FlowLayoutPanel flpResponded = new FlowLayoutPanel();
				FlowLayoutPanel flpNotResponded = new FlowLayoutPanel();
				AutoLabel alblResponded = new AutoLabel();
				AutoLabel alblNotResponded = new AutoLabel();
                int CWidth = 0;
                int CHeight = 0;
                // Get the Responces Panel Containers
                foreach (Control C in this.Controls)
                {
                    if (C.Name == "pnlResponce")
                    {
                        pnlResponce = (Panel) C;
                        // Get the Controls available in Panel Container
                        foreach (Control C1 in pnlResponce.Controls)
                        {
                            if (C1.Name == "flpNotResponded")
                            {
                                flpNotResponded = (FlowLayoutPanel) C1;
                                break;
                            }
                        }
                        foreach (Control C1 in pnlResponce.Controls)
                        {
                            if (C1.Name == "flpResponded")
                            {
                                flpResponded = (FlowLayoutPanel) C1;
                                break;
                            }
                        }
                        foreach (Control C1 in pnlResponce.Controls)
                        {
                            if (C1.Name == "alblNotResponded")
                            {
                                alblNotResponded = (AutoLabel) C1;
                                break;
                            }
                        }
                        foreach (Control C1 in pnlResponce.Controls)
                        {
                            if (C1.Name == "alblResponded")
                            {
                                alblResponded = (AutoLabel) C1;
                                break;
                            }
                        }
                        // Get new response value
                        List<string> lst = SummaryData[SummaryData.Count - 1];
                        int NewNum = Convert.ToInt32(lst[0]);
                        foreach (Control C2 in flpResponded.Controls)
                        {
                            if (C2 is ucPlayerIdentifier)
                            {
                                ucPlayerIdentifier ucPID = (ucPlayerIdentifier) C2;
                                List<string> l = new List<string>();
                                l.Add(ucPID.PlayerNumber.ToString());
                                l.Add(ucPID.PlayerName);
                                Responded.Add(l);
                            }
                        }
                        // find difference in List of Players
                        foreach (Control C2 in flpNotResponded.Controls)
                        {
                            if (C2 is ucPlayerIdentifier)
                            {
                                ucPlayerIdentifier ucPID = (ucPlayerIdentifier) C2;
                                if (ucPID.PlayerNumber == NewNum)
                                {
                                    List<string> l = new List<string>();
                                    l.Add(ucPID.PlayerNumber.ToString());
                                    l.Add(ucPID.PlayerName);
                                    Responded.Add(l);
                                }
                                else if (ucPID.PlayerNumber != NewNum)
                                {
                                    List<string> l = new List<string>();
                                    l.Add(ucPID.PlayerNumber.ToString());
                                    l.Add(ucPID.PlayerName);
                                    Diff.Add(l);
                                }
                            }
                        }
                        break;
                    }
                }
                if (pcount >= 2 && pcount <= 10)
                {
                    CHeight = mh1;
                    if (Functions.isEven(pcount))
                    {
                        CWidth = pnlResponce.Width - 5;
                    }
                    else
                    {
                        CWidth = pnlResponce.Width - 5;
                    }
                }
                else if (pcount >= 11 && pcount <= 25)
                {
                    CHeight = mh2;
                    if (Functions.isEven(pcount))
                    {
                        CWidth = pnlResponce.Width / 2 - 5;
                    }
                    else
                    {
                        CWidth = pnlResponce.Width / 2 - 5;
                    }
                }
                else if (pcount >= 26 && pcount <= 50)
                {
                    CHeight = mh3;
                    if (Functions.isEven(pcount))
                    {
                        CWidth = pnlResponce.Width / 2 - 5;
                    }
                    else
                    {
                        CWidth = pnlResponce.Width / 2 - 5;
                    }
                }
                Responded = Responded.OrderBy(x => x[1]).ToList();
                Diff = Diff.OrderBy(x => x[1]).ToList();
                flpResponded.Controls.Clear();
                flpNotResponded.Controls.Clear();
                foreach (List<string> l in Responded)
                {
                    ucPlayerIdentifier pid = new ucPlayerIdentifier();
                    int Num = Convert.ToInt32(l[0]);
                    string Name = l[1];

                    pid.PlayerNumber = Num;
                    pid.PlayerName = Name;
                    pid.Height = CHeight;
                    pid.Width = CWidth;
                    flpResponded.Controls.Add(pid);
                }
                foreach (List<string> l in Diff)
                {
                    ucPlayerIdentifier pid = new ucPlayerIdentifier();
                    int Num = Convert.ToInt32(l[0]);
                    string Name = l[1];

                    pid.PlayerNumber = Num;
                    pid.PlayerName = Name;
                    pid.Height = CHeight;
                    pid.Width = CWidth;
                    flpNotResponded.Controls.Add(pid);
                }
                // With 26 to 50 players, tiles sit two per row, so the count is rounded up to even
                // and halved: 5 responders give 3 rows, 3 * 30 + 5 = 95 px. Smaller games use one
                // row per responder: 3 responders at 40 px give 125 px.
                int CalcHeight = 0;
                int cnn = flpResponded.Controls.Count;
                if (pcount >= 26 && pcount <= 50)
                {
                    if (!Functions.isEven(cnn))
                    {
                        cnn = cnn + 1;
                    }
                    int t = cnn / 2;
                    CalcHeight = (CHeight * t) + Padding;
                }
                else if (pcount >= 2 && pcount <= 25)
                {
                    CalcHeight = (cnn * CHeight) + Padding;
                }
                flpResponded.Height = CalcHeight;
                flpResponded.Refresh();
                flpNotResponded.Refresh();
                pnlResponce.Refresh();
                // Once nobody is left to respond, the countdown jumps to its end, so the next tick
                // processes the responses.
                if (flpNotResponded.Controls.Count <= 0)
                {
                    if (FSS.isCountDownToSummaryTimerEnabled)
                    {
                        FSS.isCountDownToSummaryTimerEnabled = false;
                    }
                    summarySecondsElapsed = GlobalVariables.ShowSummaryScreenAfter;
                }
                #endregion
            }
            VisualIdentifierForSecondaryScreen();
		}
		/// <summary>
		/// Checks every "Media" question in the newly selected trivia file. The Media text has the
		/// form "path^type", and when the path does not exist the host is asked Yes, No or Cancel.
		/// Yes opens a locate dialog and flags a correction if the path changed; No keeps the text;
		/// Cancel restores the previous trivia file name and stops scanning without saving. If any
		/// correction was made, the whole file is rewritten from this local list; the TriviaData
		/// field is not touched.
		/// </summary>
		private void CheckAndSaveMediaTrivia(string NewTriviaFile, string OldTriviaFile)
		{
			List<Array> TriviaData = new List<Array>();
			
			// Load Question Set File
			string FilePath = GlobalVariables.TriviaPath;
			string FileName = Path.Combine(FilePath,NewTriviaFile);
			XmlDocument xml = new XmlDocument();
			xml.Load(FileName);
			string rootNode = Path.GetFileNameWithoutExtension(FileName).Replace(" ","_");
			string xmlQNode = "/" + rootNode + "/Questions";
			bool CorrectionFound = false;
			foreach (XmlElement element in xml.SelectNodes(xmlQNode))
            {
				int count = element.ChildNodes.Count;
                string[] a = new string[count];		      
				for (int k = 0; k < count; k++) a[k] = element.ChildNodes[k].InnerText;
				string ElementType = element.ChildNodes[2].InnerText;
				if(ElementType == "Media")
				{
					a[0] = element.ChildNodes[0].InnerText;
					a[1] = element.ChildNodes[1].InnerText;
					a[2] = element.ChildNodes[2].InnerText;
					string Media = element.ChildNodes[3].InnerText;
					string[] MediaArray = Media.Split('^');
					string MediaCaption = MediaArray[0];
					string MediaType = MediaArray[1];
			
				  if (!File.Exists(MediaCaption))
				  {
						DialogResult MediaMissing = MessageBox.Show(this, "Midia File Missing! Do you want to reset media?", GlobalVariables.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
						if(MediaMissing == DialogResult.Yes)
						{
							LocateMissingMediaDialog LMMD = new LocateMissingMediaDialog();
							LMMD.MediaPath = MediaCaption;
							LMMD.MediaType = MediaType;
							LMMD.TriviaFileName = FileName;
							LMMD.ShowDialog(this);
							if(MediaCaption != LMMD.MediaPath)
							{
								CorrectionFound = true;
							}
							MediaCaption = LMMD.MediaPath;
							MediaType = LMMD.MediaType;

							// Swaps the old path and type inside the Media text, so
							// "C:\a.mp4^Video" located at "D:\a.mp4" becomes "D:\a.mp4^Video".
							Media = Media.Replace(MediaArray[0], MediaCaption);
							Media = Media.Replace(MediaArray[1], MediaType);
						}
						else if (MediaMissing == DialogResult.No)
						{
							MediaCaption = MediaArray[0];
							MediaType = MediaArray[1];
							Media = Media.Replace(MediaArray[0], MediaCaption);
							Media = Media.Replace(MediaArray[1], MediaType);
						}
						else if (MediaMissing == DialogResult.Cancel)
						{
							GlobalVariables.PlayingTriviaFile = OldTriviaFile;
							CorrectionFound = false;
							break;
						}
                    }
					a[3] = Media;
					a[4] = element.ChildNodes[4].InnerText;
					int i = 0;
					// Copies the answers and, after the loop, the correct key: with 10 children
					// the loop ends at i = 4, and the last copy fills a[9].
					for(i = 0; i < count - 6 ; i++ )
					{
						a[i + 5] = element.ChildNodes[i + 5].InnerText;
					}
					a[i + 5] = element.ChildNodes[i + 5].InnerText;

                }
				// Add the Array in Generic List
                TriviaData.Add(a);
            }
									
			if(CorrectionFound)
			{
				SaveTriviaFile(FileName, TriviaData);
			}
			
			
		}
		/// <summary>
		/// Writes the questions back in the layout LoadTriviaSet reads. Each Questions element
		/// carries attribute No and children QNo, QText, QType, Media and AnswerType, then Answer1
		/// to AnswerN with N = length - 6, then Correct. A 10-element array gives Answer1 to
		/// Answer4 from indices 5 to 8 and Correct from index 9; any error is shown in a message
		/// box.
		/// </summary>
		private void SaveTriviaFile(string FileName, List<Array> TriviaData)
		{
			int EXTRAINDEX = 6;
			int EXTRAINDEX1 = EXTRAINDEX - 1;  //5
			try
			{
				XmlDocument xdoc = new XmlDocument();

				XmlNode node = xdoc.CreateXmlDeclaration("1.0", "UTF-8","");
				xdoc.AppendChild(node);
	
				string rootNode = Path.GetFileNameWithoutExtension(FileName).Replace(" ","_");
				XmlNode topNode = xdoc.CreateElement(rootNode);
				xdoc.AppendChild(topNode);
				
				// Add child Nodes
				foreach (Array item in TriviaData)
				    {
				
					XmlNode rootChildNode = xdoc.CreateElement("Questions");
					XmlAttribute attri_name = xdoc.CreateAttribute("No");
					attri_name.Value = item.GetValue(0).ToString();
					rootChildNode.Attributes.Append(attri_name);
					topNode.AppendChild(rootChildNode);

					XmlNode SubChild1 = xdoc.CreateElement("QNo");
					SubChild1.AppendChild(xdoc.CreateTextNode(item.GetValue(0).ToString()));
					rootChildNode.AppendChild(SubChild1);

					XmlNode SubChild2 = xdoc.CreateElement("QText");
					SubChild2.AppendChild(xdoc.CreateTextNode(item.GetValue(1).ToString()));
					rootChildNode.AppendChild(SubChild2);

					XmlNode SubChild3 = xdoc.CreateElement("QType");
					SubChild3.AppendChild(xdoc.CreateTextNode(item.GetValue(2).ToString()));
					rootChildNode.AppendChild(SubChild3);

					XmlNode SubChild4 = xdoc.CreateElement("Media");
					SubChild4.AppendChild(xdoc.CreateTextNode(item.GetValue(3).ToString()));
					rootChildNode.AppendChild(SubChild4);

					XmlNode SubChild5 = xdoc.CreateElement("AnswerType");
					SubChild5.AppendChild(xdoc.CreateTextNode(item.GetValue(4).ToString()));
					rootChildNode.AppendChild(SubChild5);

					int DAN = item.Length - EXTRAINDEX;
					int i = 0;
					for(i = 0; i < DAN; i++)
					{
						XmlNode SubChildDynamic = xdoc.CreateElement("Answer" + (i+1).ToString());
						SubChildDynamic.AppendChild(xdoc.CreateTextNode(item.GetValue(i+EXTRAINDEX1).ToString()));
						rootChildNode.AppendChild(SubChildDynamic);
					}
					
					XmlNode GetNode = xdoc.CreateElement("Correct");
					GetNode.AppendChild(xdoc.CreateTextNode(item.GetValue(i+EXTRAINDEX1).ToString()));
					rootChildNode.AppendChild(GetNode);
				}
				xdoc.Save(FileName);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Sends a recorded answer letter to the Correct or Incorrect handler. Both handlers repeat
		/// the comparison against the answer label, which already holds this letter, so their
		/// checks pass.
		/// </summary>
		private void ProcessBuzzInAnswers(string AnswerNo)
		{
			if(Functions.NumToChar(CorrectAns) == AnswerNo)
			{
				gbtnCorrect_Click(new object(),new EventArgs());
			}
			else if (Functions.NumToChar(CorrectAns) != AnswerNo)
			{
				gbtnIncorrect_Click(new object(),new EventArgs());
			}
		}

		/// <summary>
		/// Simulates buzzer 1 pressing X through Transceiver.FakeBuzzIn, which feeds the same
		/// ButtonPressed path as a real remote.
		/// </summary>
		void glassButton1_Click(object sender, EventArgs even)
		{
			Transceiver.FakeBuzzIn(1,Buttons.X);
		}

		/// <summary>
		/// Also simulates buzzer 1 pressing X through Transceiver.FakeBuzzIn.
		/// </summary>
		void glassButton4_Click(object sender, EventArgs even)
		{
			Transceiver.FakeBuzzIn(1,Buttons.X);
		}
	}
}
