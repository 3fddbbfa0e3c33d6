/*
 * Drives the GamePlay tab of the main window through its own buttons, timers, fake buzzer presses
 * and keys, and checks what the host tab, the audience screen, the report file and the settings
 * file then show. Each test calls Open, which writes the trivia, prize and player files, resets
 * the configuration, patches chosen lines of settings.conf and sets the GlobalVariables the setup
 * screen would set, then opens MainTabPanel and returns its hosted GamePlay form. Start, Buzz and
 * Judge each act and then pump the message loop until the state they expect appears, so a test can
 * chain them step by step. Every test ends in Done inside finally, which disposes all open forms
 * and clears a disposed Paused instance. Tests that hold keys release them in finally too, since
 * the key set they change is static and would carry over to the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Trivia_Ladder_Pro;
using Trivia_Ladder_Pro.AppCode;
using Trivia_Ladder_Pro.FormGame;
using Wireless;
using Xunit;
using static Tests.TriviaLadderPro.AppHost;

namespace Tests.TriviaLadderPro
{
    /// <summary>A game in buzz-in mode on the Play The Game tab, as MainTabPanel hosts it, with the audience screen.</summary>
    public class GamePlayTests
    {
        /// <summary>
        /// Right after START the file holds only the prize and trivia file names, in that order;
        /// Ladder reads the rows written after them.
        /// </summary>
        static readonly string Report = Path.Combine(GlobalVariables.ConfigPath, "report.conf");

        /// <summary>Writes the sets and players, sets the options, and opens the main window as GameSetupScreen does.</summary>
        static GamePlay Open(string trivia = "GP Quiz.db", string prizes = "GP Prizes.db", int players = 3, Dictionary<int, string> options = null, bool audience = true)
        {
            // Five buzz-in questions in the order WriteTriviaSet takes: text "Question n?", type,
            // empty media, answer type, a single answer "Answer n" and "1" as the correct one.
            WriteTriviaSet("GP Quiz", Enumerable.Range(1, 5).Select(n => new[] { "Question " + n + "?", "Standard", "", "BuzzIn", "Answer " + n, "1" }).ToArray());
            // Eight steps, top first. GP Two has two steps, so two correct answers reach the top.
            // GP Long has twelve, more than the 10 steps the tests then find on the ladder.
            WritePrizeSet("GP Prizes", "Car", "TV", "Radio", "Pen", "Cap", "Mug", "Pin", "Cup");
            WritePrizeSet("GP Two", "Car", "TV");
            WritePrizeSet("GP Long", Enumerable.Range(1, 12).Select(n => "Prize " + n).ToArray());
            // The rename test checks that this file keeps these three names after a player is
            // renamed for one game.
            File.WriteAllLines(Path.Combine(GlobalVariables.PlayerPath, "3players.db"), new[] { "Ann", "Ben", "Cid" });
            string settings = Path.Combine(GlobalVariables.ConfigPath, "settings.conf");
            // Reset copies the default settings.conf over the file, so its lines have to be read
            // after this call and not before it; Reset also sets isTest, which the audience
            // argument below overrides.
            Reset(); // each buzzer heard as itself
            string[] lines = File.ReadAllLines(settings);
            // next question and answers at once, buzzers on with the question, penalize incorrect, not unanswered; mode 1 (Enable Buzzer)
            foreach (var line in new Dictionary<int, string> { { 0, "0" }, { 1, "True" }, { 2, "False" }, { 4, "False" }, { 6, "0" }, { 7, "True" }, { 8, "False" }, { 10, "True" }, { 11, "False" }, { 33, "True" }, { 34, "False" }, { 35, "False" } })
                lines[line.Key] = line.Value;
            // Applied after the fixed lines above, so a test's value for the same index (0, 1 or 4
            // in these tests) replaces the base one; a null dictionary changes nothing more.
            foreach (var line in options ?? new Dictionary<int, string>())
                lines[line.Key] = line.Value;
            File.WriteAllLines(settings, lines);
            // Set after Reset, because Reset turns isTest on unconditionally.
            GlobalVariables.isTest = audience; // without the program's isTest switch a single monitor has no audience screen
            // Empty names and a player count of 1 let the first test open with no sets chosen; 1
            // is not 0, so OpenMainTabPanel keeps it instead of taking the minimum player count.
            GlobalVariables.PlayingTriviaFile = trivia;
            GlobalVariables.PlayingPrizeFile = prizes;
            GlobalVariables.PlayingPlayerCount = players;
            // OpenMainTabPanel shows the window and pumps for 200 ms; Tab returns the first
            // GamePlay form found on any tab page.
            return Tab<GamePlay>(OpenMainTabPanel());
        }

        static void Done()
        {
            // CloseAll disposes forms rather than closing them, answering their prompts with Yes.
            CloseAll();
            // Paused keeps its form in this private static field, and CloseAll disposes that form
            // along with the others, so without clearing it the next test's pause would find a
            // disposed form.
            FieldInfo paused = typeof(Paused).GetField("_Instance", BindingFlags.NonPublic | BindingFlags.Static);
            if (paused.GetValue(null) is Form f && f.IsDisposed) paused.SetValue(null, null);  // disposed, not closed: the next pause makes a new one
        }

        /// <summary>
        /// Single throws unless exactly one SecondaryScreen is visible, so a test opened with
        /// audience false must not read this.
        /// </summary>
        static SecondaryScreen Audience => Application.OpenForms.OfType<SecondaryScreen>().Single(s => s.Visible);

        /// <summary>
        /// Collects the text of a control and of all its descendants, space-separated, so Contains
        /// finds a question or a winner's name however deep the panel nests it.
        /// </summary>
        static string Texts(Control c) => c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(Texts));

        static string Label(Form f, string name) => Field<Control>(f, name).Text;

        static void Start(GamePlay gp)
        {
            Click(Field<Control>(gp, "gbtnStartPause"));
            // With a buzzer delay this waits for the delay to run out, up to WaitUntil's 10 s
            // default.
            Assert.True(WaitUntil(() => gp.EnableKeyPress));
        }

        static void Buzz(GamePlay gp, int player)
        {
            // Player numbers here are the remote numbers; the label then shows the same number, as
            // each buzzer is heard as itself.
            Transceiver.FakeBuzzIn(player, Buttons.X);
            Assert.True(WaitUntil(() => Label(gp, "alblBuzzerNo") == player.ToString()));
        }

        /// <summary>Answers with CORRECT or INCORRECT and waits for the next (or the repeated) question.</summary>
        static void Judge(GamePlay gp, string button)
        {
            Click(Field<Control>(gp, button));
            // When the last question ends the game, the buzzer label is not checked, so the wait
            // also stops once GameON turns false.
            Assert.True(WaitUntil(() => !GlobalVariables.GameON || gp.EnableKeyPress && Label(gp, "alblBuzzerNo") == "0"));
        }

        /// <summary>
        /// Rows are "^"-separated. In the tests the third field falls from 8 to 7 as Ann climbs one
        /// step on an 8-step ladder, and the fourth rises from 1 to 2, the number of her correct
        /// answers: "1^Ann^8^1" then "1^Ann^7^2".
        /// </summary>
        static string[] Ladder() => File.ReadAllLines(Report).Skip(2).Where(l => l != "").ToArray();

        static List<ucGamePlayer> Chips(GamePlay gp) => Field<Panel>(gp, "pnlPlayerContainer").Controls.OfType<ucGamePlayer>().ToList();

        /// <summary>
        /// Counts the ucShowPrize steps inside the first child of the prize container; Controls[0]
        /// throws if the container is empty.
        /// </summary>
        static int Steps(GamePlay gp) => Field<Panel>(gp, "pnlPrizeContainer").Controls[0].Controls.OfType<ucShowPrize>().Count();

        /// <summary>Holds a key down as the keyboard does while the main window is active.</summary>
        static void Key(string key, bool down)
        {
            Type keyboard = typeof(System.Windows.Input.Keyboard);
            // The key name is parsed into the parameter type of Keyboard.IsKeyDown, so names such
            // as "Escape", "D1" and "D3" have to be members of that enum.
            object value = Enum.Parse(keyboard.GetMethod("IsKeyDown").GetParameters()[0].ParameterType, key);
            // The private static "down" collection of the Keyboard type; it outlives each test,
            // hence the Key(..., false) calls in the finally blocks.
            var keys = keyboard.GetField("down", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            keys.GetType().GetMethod(down ? "Add" : "Remove").Invoke(keys, new[] { value });
        }

        [System.Runtime.InteropServices.DllImport("libX11")]
        static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        /// <summary>Gives the window the keyboard focus as a click on it does (there is no window manager under Xvfb).</summary>
        static void Focus(Form form)
        {
            Assembly forms = typeof(Form).Assembly;
            // Looks up the internal Hwnd object of the form through the Windows Forms assembly's
            // own X11 types, to reach the X window and display that XSetInputFocus needs.
            object hwnd = forms.GetType("System.Windows.Forms.Hwnd").GetMethod("ObjectFromHandle").Invoke(null, new object[] { form.Handle });
            IntPtr display = (IntPtr)forms.GetType("System.Windows.Forms.XplatUIX11").GetField("DisplayHandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            XSetInputFocus(display, (IntPtr)hwnd.GetType().GetProperty("WholeWindow").GetValue(hwnd), 2, IntPtr.Zero);
            // Focus only counts once Windows Forms itself reports the form as active, so key
            // presses afterwards reach the main window.
            Assert.True(WaitUntil(() => Form.ActiveForm == form));
        }

        static void PickInDialog(Form dialog, string combo, string shown)
        {
            ComboBox list = Field<ComboBox>(dialog, combo);
            // FindStringExact returns -1 when no item matches, which leaves nothing selected
            // before OK is clicked.
            list.SelectedIndex = list.FindStringExact(shown);
            Click(Field<Control>(dialog, "gbtnOK"));
        }

        [Fact]
        public void TheTabChoosesTheSetsAndThePlayersAndStartIsRefusedWithoutThem() => Ui(() =>
        {
            // Nothing is chosen and one player is set, so each refusal of START can be seen in
            // turn.
            GamePlay gp = Open(trivia: "", prizes: "", players: 1);
            try
            {
                Control start = Field<Control>(gp, "gbtnStartPause");
                // Trace of the texts: 0 the no-trivia refusal, 1 SelectTriviaSet, 2 the no-prize
                // refusal, 3 SelectPrizeSet, 4 the Prize Ladder information, 5 the dialog after
                // REFRESH. The two selection dialogs are handled in Before and take no OK, so four
                // OKs answer the other four.
                using (var answers = Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK))
                {
                    Click(start);
                    Assert.True(WaitUntil(() => answers.Texts.Count == 1));
                    // Returning true for SelectTriviaSet keeps its result from being dequeued;
                    // PickInDialog closes it with its own OK button.
                    answers.Before = d => { if (d is SelectTriviaSet) PickInDialog(d, "cmbTriviaSet", "GP Quiz"); return d is SelectTriviaSet; };
                    Click(Field<Control>(gp, "gbtnGetTrivia"));
                    Assert.Equal("GP Quiz.db", GlobalVariables.PlayingTriviaFile);
                    Click(start);
                    Assert.True(WaitUntil(() => answers.Texts.Count == 3));
                    // a prize set longer than the ladder: the information dialog, then the regular 10 steps
                    answers.Before = d => { if (d is SelectPrizeSet) PickInDialog(d, "cmbPrizeSet", "GP Long"); return d is SelectPrizeSet; };
                    Click(Field<Control>(gp, "gbtnGetPrize"));
                    Assert.True(WaitUntil(() => answers.Texts.Count == 5));
                    Assert.Equal(10, Steps(gp));
                    // Starting from 10 steps, ADD gives 11, two REMOVEs give 9, and REFRESH puts
                    // back 10 with one more dialog.
                    Click(Field<Control>(gp, "gbtnAdd"));
                    Assert.Equal(11, Steps(gp));
                    Click(Field<Control>(gp, "gbtnRemove"));
                    Click(Field<Control>(gp, "gbtnRemove"));
                    Assert.Equal(9, Steps(gp));
                    Click(Field<Control>(gp, "gbtnRefresh"));
                    Assert.True(WaitUntil(() => answers.Texts.Count == 6));
                    Assert.Equal(10, Steps(gp));
                    Assert.Contains("Cann't start the Game as No Trivia Set is available.", answers.Texts[0]);
                    Assert.Contains("Cann't start the Game as No Prize Set is available.", answers.Texts[2]);
                    Assert.StartsWith("Prize Ladder|", answers.Texts[4]);
                }
                // A new Answerer starts its text list again: 0 is SelectPlayerCount, 1 the refusal
                // to start with one player.
                using (var answers = Answer(DialogResult.OK, DialogResult.OK))
                {
                    answers.Before = d => { if (d is SelectPlayerCount) PickInDialog(d, "cmbPlayerCount", "1"); return d is SelectPlayerCount; };
                    Click(Field<Control>(gp, "gbtnGetPlayers"));
                    Click(start);
                    Assert.True(WaitUntil(() => answers.Texts.Count == 2));
                    Assert.Contains("Cann't start the Game with 1 player.", answers.Texts[1]);
                    // Before returns true for every dialog here, so none is answered with a
                    // result; only the player-count dialog is acted on.
                    answers.Before = d => { if (d is SelectPlayerCount) PickInDialog(d, "cmbPlayerCount", "3"); return true; };
                    Click(Field<Control>(gp, "gbtnGetPlayers"));
                }
                // The chips, taken in player number order, carry the names of 3players.db.
                Assert.Equal(new[] { "Ann", "Ben", "Cid" }, Chips(gp).OrderBy(c => c.PlayerNumber).Select(c => c.PlayerName));
                Assert.False(GlobalVariables.GameON);
            }
            finally { Done(); }
        });

        [Fact]
        public void StartShowsQuestionOneOnBothScreensAndLocksTheOptions() => Ui(() =>
        {
            GamePlay gp = Open();
            try
            {
                // The options panel is enabled before START and disabled once the game runs.
                MainTabPanel main = Application.OpenForms.OfType<MainTabPanel>().Single();
                Assert.True(main.EnableDisableOptionsPanel);
                Start(gp);
                Assert.True(GlobalVariables.GameON);
                Assert.Contains("Question 1?", Texts(Field<Panel>(gp, "pnlTrivia")));
                Assert.Contains("Question 1?", Texts(Field<Panel>(Audience, "pnlTrivia")));
                Assert.Equal(("Showing Question No.", "1 of 5"), (Label(Audience, "alblDisplay"), Label(Audience, "alblQuestionNo")));
                // The current question is 1 and 4 of the 5 remain.
                Assert.Equal(("1", "4"), (Label(gp, "alblCurrentQNo"), Label(gp, "alblRemainingQNo")));
                Assert.False(main.EnableDisableOptionsPanel);
                Assert.EndsWith(" - Playing with GP Quiz", main.Text);
                Assert.Equal(new[] { "GP Prizes.db", "GP Quiz.db" }, File.ReadAllLines(Report));
            }
            finally { Done(); }
        });

        [Fact]
        public void ABuzzFromTheReceiverTheKeyboardOrAChipPicksThePlayer() => Ui(() =>
        {
            GamePlay gp = Open();
            try
            {
                MainTabPanel main = Application.OpenForms.OfType<MainTabPanel>().Single();
                Start(gp);
                Buzz(gp, 2);
                Assert.Equal("Ben what is your answer?", Label(Audience, "alblQuestionFor"));
                Assert.Contains("Ben", Texts(Field<Panel>(gp, "pnlTrivia")));
                // the keyboard, also after coming back from another tab: Esc resets, a number picks
                TabControl tabs = Field<TabControl>(main, "tabControlMain");
                // Going to another tab and back must leave key input on.
                tabs.SelectedIndex = 1;
                tabs.SelectedIndex = 0;
                Assert.True(gp.EnableKeyPress, "keys on after the tabs");
                Focus(main);
                Key("Escape", true);
                // The active form is added to the message to tell a focus problem from a
                // key-handling one.
                Assert.True(WaitUntil(() => Label(gp, "alblBuzzerNo") == "0"), "Esc " + Form.ActiveForm);
                Key("Escape", false);
                Key("D3", true);
                Assert.True(WaitUntil(() => Label(gp, "alblBuzzerNo") == "3"));
                Key("D3", false);
                Assert.Equal("Cid what is your answer?", Label(Audience, "alblQuestionFor"));
                // a click on a chip
                ucGamePlayer ann = Chips(gp).Single(c => c.PlayerName == "Ann");
                // Call finds the protected OnMouseClick inherited from Control, as a real left
                // click would run it.
                Call(ann, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(("1", "Ann what is your answer?"), (Label(gp, "alblBuzzerNo"), Label(Audience, "alblQuestionFor")));
            }
            finally { Key("Escape", false); Key("D3", false); Done(); }
        });

        [Fact]
        public void CorrectIncorrectPassAndSkipMoveThePlayersAndTheQuestions() => Ui(() =>
        {
            GamePlay gp = Open();
            try
            {
                // Trace on the 8-step ladder: Ann rises to 8, then Ben to 8 and Ann to 7. Ann's
                // wrong answer on question 4 drops her to 8 and lists Ben first; Ben's wrong
                // answer from the bottom removes his row. Cid's pass and the skip move nobody, and
                // Ann's correct answer on question 5 takes her to 7 and ends the game.
                Start(gp);
                Buzz(gp, 1);
                Judge(gp, "gbtnCorrect");
                Assert.Equal(new[] { "1^Ann^8^1" }, Ladder());
                Assert.Equal("2", Label(gp, "alblCurrentQNo"));
                Buzz(gp, 2);
                Judge(gp, "gbtnCorrect");
                Buzz(gp, 1);
                Judge(gp, "gbtnCorrect");
                Assert.Equal(new[] { "1^Ann^7^2", "2^Ben^8^1" }, Ladder());
                Buzz(gp, 1);
                Judge(gp, "gbtnIncorrect");  // penalized: down one step, the same question again
                Assert.Equal(new[] { "2^Ben^8^1", "1^Ann^8^1" }, Ladder());
                Assert.Equal("4", Label(gp, "alblCurrentQNo"));
                Buzz(gp, 2);
                Judge(gp, "gbtnIncorrect");  // from the bottom step back to the players' bar
                Assert.Equal(new[] { "1^Ann^8^1" }, Ladder());
                Assert.Contains(Chips(gp), c => c.PlayerName == "Ben");
                Buzz(gp, 3);
                Judge(gp, "gbtnPassThis");  // unanswered is not penalized: nobody moves
                Assert.Equal("4", Label(gp, "alblCurrentQNo"));
                Assert.Equal(new[] { "1^Ann^8^1" }, Ladder());
                Judge(gp, "gbtnSkipThis");
                Assert.Equal("5", Label(gp, "alblCurrentQNo"));
                Buzz(gp, 1);
                // One OK for the dialog shown when the last question ends the game.
                using (var answers = Answer(DialogResult.OK))
                {
                    Judge(gp, "gbtnCorrect");  // the last question ends the game
                    Assert.True(WaitUntil(() => answers.Texts.Count == 1));
                }
                Assert.False(GlobalVariables.GameON);
                Assert.Equal(new[] { "1^Ann^7^2" }, Ladder());
            }
            finally { Done(); }
        });

        [Fact]
        public void APlayerOnTheTopStepLetsTheHostContinueOrDeclareTheWinner() => Ui(() =>
        {
            // GP Two has two steps, so Ann is on the top step after two correct answers.
            GamePlay gp = Open(prizes: "GP Two.db");
            try
            {
                Start(gp);
                using (var answers = Answer(DialogResult.OK, DialogResult.OK))
                {
                    // The first top-step dialog is met with one text recorded, so it continues the
                    // game; the second meets two and declares the winner. Neither takes an OK,
                    // which is left for the Game Over message at text 2.
                    answers.Before = d => { if (d is frmAPlayerOnTop) Click(Field<Control>(d, answers.Texts.Count == 1 ? "gbtnContinuePlaying" : "gbtnDeclareWinner")); return d is frmAPlayerOnTop; };
                    for (int i = 0; i < 2; i++) { Buzz(gp, 1); Judge(gp, "gbtnCorrect"); }
                    Assert.Single(answers.Texts);
                    Assert.True(GlobalVariables.GameON);
                    Assert.Equal("3", Label(gp, "alblCurrentQNo"));
                    Assert.Equal(new[] { "1^Ann^1^2" }, Ladder());
                    for (int i = 0; i < 2; i++) { Buzz(gp, 2); Judge(gp, "gbtnCorrect"); }
                    Assert.True(WaitUntil(() => answers.Texts.Count == 3));
                    Assert.StartsWith("Game Over|", answers.Texts[2]);
                }
                Assert.False(GlobalVariables.GameON);
                Assert.Equal("The winner is Ann.", Label(gp, "alblInfo"));
            }
            finally { Done(); }
        });

        [Fact]
        public void EndGameShowsTheWinnerOrGameOverOnBothScreens() => Ui(() =>
        {
            GamePlay gp = Open();
            try
            {
                Start(gp);
                // No answers the first end prompt and the game goes on; Yes answers the second.
                using (var answers = Answer(DialogResult.No, DialogResult.Yes))
                {
                    Click(Field<Control>(gp, "gbtnEnd"));
                    Assert.True(GlobalVariables.GameON);
                    Click(Field<Control>(gp, "gbtnEnd"));
                    Assert.Contains("Are you sure you want to end the game?", answers.Texts[1]);
                }
                Assert.False(GlobalVariables.GameON);
                Assert.Equal("Game Over", Label(gp, "alblInfo"));
                Assert.Contains("Game Over", Texts(Field<Panel>(Audience, "pnlTrivia")));
                using (var answers = Answer(DialogResult.OK))  // a new game: LOAD TRIVIA SET, then START
                {
                    // LOAD TRIVIA SET is the only dialog here; Before returns true, so the OK is
                    // never used.
                    answers.Before = d => { PickInDialog(d, "cmbTriviaSet", "GP Quiz"); return true; };
                    Click(Field<Control>(gp, "gbtnGetTrivia"));
                }
                Start(gp);
                Buzz(gp, 2);
                Judge(gp, "gbtnCorrect");
                object tune = null;
                using (var answers = Answer(DialogResult.Yes, DialogResult.OK))
                {
                    // The VLCPlayer field is read while the GameOver dialog is still open, before
                    // its CLOSE button is clicked; the Yes answers the end prompt.
                    answers.Before = d => { if (d is GameOver && tune == null) { tune = Field<object>(gp, "VLCPlayer"); Click(Field<Control>(d, "gbtnClose")); } return d is GameOver; };
                    Click(Field<Control>(gp, "gbtnEnd"));
                }
                Assert.NotNull(tune);
                Assert.Contains("The winner is Ben.", Texts(Field<Panel>(gp, "pnlTrivia")));
                Assert.Contains("The winner is Ben.", Texts(Field<Panel>(Audience, "pnlTrivia")));
                Pump(1200);  // the winner tune is not started again once the dialog is closed
                Assert.Same(tune, Field<object>(gp, "VLCPlayer"));
            }
            finally { Done(); }
        });

        [Fact]
        public void PauseCoversTheAudienceScreenAndHoldsTheInputUntilResume() => Ui(() =>
        {
            GamePlay gp = Open();
            try
            {
                // The same button starts, pauses and resumes, and its text shows which comes next.
                Control button = Field<Control>(gp, "gbtnStartPause");
                Start(gp);
                Click(button);
                Assert.Equal("RESUME GAME", button.Text);
                Assert.True(Paused.Instance.Visible);
                // A buzz during the pause is not taken: the label stays at 0 after 300 ms of
                // pumping.
                Transceiver.FakeBuzzIn(2, Buttons.X);
                Pump(300);
                Assert.Equal("0", Label(gp, "alblBuzzerNo"));
                Click(button);
                Assert.Equal("PAUSE GAME", button.Text);
                Assert.False(Paused.Instance.Visible);
                // Resuming stays on question 1 and hears buzzers again.
                Assert.Equal("1", Label(gp, "alblCurrentQNo"));
                Buzz(gp, 2);
            }
            finally { Done(); }
        });

        [Fact]
        public void ARightClickRenamesThePlayerForThisGameAndTheModeIsSaved() => Ui(() =>
        {
            GamePlay gp = Open();
            try
            {
                ucGamePlayer ben = Chips(gp).Single(c => c.PlayerName == "Ben");
                Form rename = null;
                using (var answers = Answer(DialogResult.OK, DialogResult.OK))
                {
                    answers.Before = d =>
                    {
                        if (!(d is ChangePlayerNames)) return false;
                        // a blank name is refused with a message box owned by the dialog, then a name is taken
                        Field<TextBox>(d, "txtPlayerName").Text = rename == null ? " " : "Bea";
                        // Posted with BeginInvoke, so the OK handler and any message box it shows
                        // run from the message loop after this tick returns, not inside it.
                        d.BeginInvoke((Action)(() => Click(Field<Control>(d, "gbtnOK"))));
                        rename = d;
                        return true;
                    };
                    Call(ben, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                    Assert.Contains(GlobalVariables.ApplicationName + "|" + StringResources.Errors.NameCannotBeBlank, answers.Texts);
                }
                // The chip takes the new name for this game, while the player file below keeps
                // "Ben".
                Assert.Equal("Bea", ben.PlayerName);
                Assert.True(rename.IsDisposed, "left to the finalizer, the dialog lays out its disposed fonts and ends the program");
                Assert.Equal(new[] { "Ann", "Ben", "Cid" }, File.ReadAllLines(Path.Combine(GlobalVariables.PlayerPath, "3players.db")));
                MainTabPanel main = Application.OpenForms.OfType<MainTabPanel>().Single();
                string settings = Path.Combine(GlobalVariables.ConfigPath, "settings.conf");
                ((RadioButton)main.Controls.Find("rbMode2", true).Single()).Checked = true;
                // Settings lines from index 33 on hold one flag per mode, so choosing mode 2
                // writes False, True, False at once.
                Assert.Equal(new[] { "False", "True", "False" }, File.ReadAllLines(settings).Skip(33));
                ((RadioButton)main.Controls.Find("rbMode1", true).Single()).Checked = true;
                Assert.Equal(new[] { "True", "False", "False" }, File.ReadAllLines(settings).Skip(33));
            }
            finally { Done(); }
        });

        [Fact]
        public void BuzzersOnWithTheQuestionWaitForTheirDelayAlsoThroughAPauseAndTheRemotesAreThenHeard() => Ui(() =>
        {
            GamePlay gp = Open(options: new Dictionary<int, string> { { 0, "1" }, { 1, "False" }, { 4, "True" } });
            try
            {
                Control button = Field<Control>(gp, "gbtnStartPause");
                Click(button);
                Assert.False(gp.EnableKeyPress, "input held for the 1 s delay");
                Click(button);  // PAUSE while the delay runs out
                // 1.5 s is longer than the 1 s delay, so input still being held shows that the
                // pause holds it.
                Pump(1500);
                Assert.False(gp.EnableKeyPress, "input held while paused");
                Transceiver.FakeBuzzIn(2, Buttons.X);
                Pump(300);
                Assert.Equal("0", Label(gp, "alblBuzzerNo"));
                Click(button);  // RESUME
                // Input is on right after RESUME, as the delay already ran out during the pause.
                Assert.True(gp.EnableKeyPress);
                Buzz(gp, 2);
                Judge(gp, "gbtnCorrect");  // the next question: held again for its delay, then the remotes are heard
                // Buzz waits up to 10 s, so the second question's delay can run out before player
                // 3 is heard.
                Buzz(gp, 3);
            }
            finally { Done(); }
        });

        [Fact]
        public void BuzzersOnWithTheQuestionAndNoDelayAreOnAtOnce() => Ui(() =>
        {
            // With a zero delay, Start's wait ends as soon as the question is shown.
            GamePlay gp = Open(options: new Dictionary<int, string> { { 0, "0" }, { 1, "False" }, { 4, "True" } });
            try
            {
                Start(gp);
                Buzz(gp, 1);
            }
            finally { Done(); }
        });

        [Fact]
        public void EscShowsTheQuestionAgainInTheOneTriviaControlOfTheTab() => Ui(() =>
        {
            GamePlay gp = Open();
            try
            {
                MainTabPanel main = Application.OpenForms.OfType<MainTabPanel>().Single();
                Start(gp);
                Buzz(gp, 2);
                Focus(main);
                Key("Escape", true);
                Assert.True(WaitUntil(() => Label(gp, "alblBuzzerNo") == "0"));
                Key("Escape", false);
                // After Esc the trivia panel holds exactly one control, and it is the same one the
                // form's GetSet_ucShowTriviaInText property returns.
                Control trivia = Assert.Single(Field<Panel>(gp, "pnlTrivia").Controls.Cast<Control>());
                Assert.Contains("Question 1?", Texts(trivia));
                Assert.Same(trivia, gp.GetSet_ucShowTriviaInText);
            }
            finally { Key("Escape", false); Done(); }
        });

        [Fact]
        public void ADigitKeyHeldDownPicksItsPlayerOnceAndANewPressAddsTheNextDigit() => Ui(() =>
        {
            WriteTriviaSet("GP Choice", new[] { "Which is red?", "Standard", "", "MultipleChoice", "Sky", "Rose", "Snow", "Coal", "2" });
            // Twelve players, so a second digit can form a two-digit player number.
            GamePlay gp = Open(trivia: "GP Choice.db", players: 12);
            try
            {
                MainTabPanel main = Application.OpenForms.OfType<MainTabPanel>().Single();
                Start(gp);
                Focus(main);
                Key("D1", true);
                Assert.True(WaitUntil(() => Label(gp, "alblBuzzerNo") == "1"));
                // WaitUntil returning false means the label stayed "1" for the whole second the
                // key was held.
                Assert.False(WaitUntil(() => Label(gp, "alblBuzzerNo") != "1", 1000), "still held: player " + Label(gp, "alblBuzzerNo"));
                Key("D1", false);
                Pump(300);
                Key("D2", true);
                // The new press of D2 appends its digit to the held 1, which gives player 12.
                Assert.True(WaitUntil(() => Label(gp, "alblBuzzerNo") == "12"));
                Key("D2", false);
            }
            finally { Key("D1", false); Key("D2", false); Done(); }
        });

        [Fact]
        public void ChoosingThePlayersAgainAfterAGameKeepsTheLadderSteps() => Ui(() =>
        {
            GamePlay gp;
            // One OK for the information dialog that the 12-prize set brings up while the window
            // opens.
            using (Answer(DialogResult.OK))  // a prize set longer than the ladder: the information dialog, then the regular 10 steps
                gp = Open(prizes: "GP Long.db");
            try
            {
                Start(gp);
                Buzz(gp, 1);
                Judge(gp, "gbtnCorrect");
                using (var answers = Answer(DialogResult.Yes, DialogResult.OK))
                {
                    answers.Before = d => { if (d is GameOver) Click(Field<Control>(d, "gbtnClose")); return d is GameOver; };
                    Click(Field<Control>(gp, "gbtnEnd"));
                }
                Assert.Equal(10, Steps(gp));
                // Texts 0 and 1 are the player-count dialog, handled in Before, and one more
                // dialog answered with OK.
                using (var answers = Answer(DialogResult.OK, DialogResult.OK))
                {
                    answers.Before = d => { if (d is SelectPlayerCount) PickInDialog(d, "cmbPlayerCount", "3"); return d is SelectPlayerCount; };
                    Click(Field<Control>(gp, "gbtnGetPlayers"));
                    Assert.True(WaitUntil(() => answers.Texts.Count == 2));
                }
                Assert.Equal(10, Steps(gp));
                Assert.Equal(3, Chips(gp).Count);
            }
            finally { Done(); }
        });

        [Fact]
        public void EachSoundReleasesThePlayerOfTheSoundBefore() => Ui(() =>
        {
            GamePlay gp = Open();
            try
            {
                Start(gp);
                Buzz(gp, 1);  // the buzz-in sound
                // After the buzz, the VLCPlayer field holds the player control of the buzz-in
                // sound.
                Control first = Field<Control>(gp, "VLCPlayer");
                Judge(gp, "gbtnCorrect");  // the correct-answer sound
                Assert.NotSame(first, Field<Control>(gp, "VLCPlayer"));
                // The correct-answer sound puts a new control in the field and disposes the one
                // before.
                Assert.True(first.IsDisposed);
            }
            finally { Done(); }
        });

        [Fact]
        public void APressFromARemoteOutsideTheGameIsLoggedInTheSettingsFolderAndTheGameGoesOn() => Ui(() =>
        {
            GamePlay gp = Open();
            // The log is deleted before the test and again in finally, so File.Exists only sees
            // what this test writes.
            string log = Path.Combine(GlobalVariables.ConfigPath, "TLPR3Error.txt");
            File.Delete(log);
            try
            {
                Start(gp);
                Transceiver.FakeBuzzIn(5, Buttons.X);  // 3 players: remote 5 has no chip
                Assert.True(WaitUntil(() => File.Exists(log)));
                Assert.Contains("Exception : ", File.ReadAllText(log));
                // The game still takes a buzz from a remote that has a chip.
                Buzz(gp, 2);
            }
            finally { Done(); File.Delete(log); }
        });

        [Fact]
        public void WithoutAnAudienceScreenTheGameKeepsOneStandIn() => Ui(() =>
        {
            GamePlay gp = Open(audience: false);  // one monitor, no isTest switch: no audience screen
            try
            {
                // Called twice through reflection; the FSS field holds the same SecondaryScreen
                // object after both calls.
                Call(gp, "getfrmSecondaryScreen");
                SecondaryScreen standIn = Field<SecondaryScreen>(gp, "FSS");
                Call(gp, "getfrmSecondaryScreen");
                Assert.Same(standIn, Field<SecondaryScreen>(gp, "FSS"));
            }
            finally { Done(); }
        });
    }
}
