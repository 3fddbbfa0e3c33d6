using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Trivia_Ladder_Pro;
using Trivia_Ladder_Pro.AppCode;
using Vlc.DotNet.Forms;
using Wireless;
using Xunit;

namespace Tests.TriviaLadderPro
{
    /// <summary>ABCD keypad mode with its summary screens, and media questions on both screens.</summary>
    public class AbcdMediaTests : IDisposable
    {
        /// <summary>
        /// &lt;Correct&gt;n&lt;/Correct&gt; picks Numbers[n-1], so Correct 2 is letter B, "Four".
        /// </summary>
        static readonly string[] Numbers = { "Three", "Four", "Five", "Six" };
        readonly string media = Path.Combine(AppHost.Home, "media");

        /// <summary>
        /// Each test closes whatever forms it left open.
        /// </summary>
        public void Dispose() => AppHost.CloseAll();

        /// <summary>
        /// This builds one Questions element. The media string is path^kind^…, and the media tests
        /// below read volume, start, end and rate from it; for example, ^80^0:0:0.2^0:0:3.0^2.00
        /// gives volume 80, playing from 0.2 s to 3.0 s at double speed.
        /// </summary>
        static string Question(int no, string type, string mediaString, int correct) =>
            "<Questions No=\"" + no + "\"><QNo>" + no + "</QNo><QText>Question " + no + "?</QText><QType>" + type + "</QType><Media>" + mediaString +
            "</Media><AnswerType>MultipleChoice</AnswerType>" + string.Concat(Numbers.Select((a, i) => "<Answer" + (i + 1) + ">" + a + "</Answer" + (i + 1) + ">")) +
            "<Correct>" + correct + "</Correct></Questions>";

        /// <summary>Writes the trivia set, a prize set and 4 players, and opens the game tab with them as GameSetupScreen does.</summary>
        GamePlay Open(string set, params string[] questions)
        {
            AppHost.Reset();
            Directory.CreateDirectory(GlobalVariables.TriviaPath);
            Directory.CreateDirectory(GlobalVariables.PrizePath);
            Directory.CreateDirectory(GlobalVariables.PlayerPath);
            File.WriteAllText(Path.Combine(GlobalVariables.TriviaPath, set + ".db"), "<?xml version=\"1.0\" encoding=\"UTF-8\"?><" + set + ">" + string.Concat(questions) + "</" + set + ">");
            // This is a ten-step ladder: i = 1 gives $1000 and i = 10 gives $100.
            File.WriteAllLines(Path.Combine(GlobalVariables.PrizePath, "Cash.db"), Enumerable.Range(1, 10).Select(i => "$" + (1100 - 100 * i)));
            File.WriteAllLines(Path.Combine(GlobalVariables.PlayerPath, "4players.db"), new[] { "Ann", "Bob", "Cat", "Dan" });
            GlobalVariables.PlayingTriviaFile = set + ".db";
            GlobalVariables.PlayingPrizeFile = "Cash.db";
            GlobalVariables.PlayingPlayerCount = 4;
            // This opens the main panel and returns its GamePlay tab.
            return AppHost.Tab<GamePlay>(AppHost.OpenMainTabPanel());
        }

        string Png()
        {
            Directory.CreateDirectory(media);
            string path = Path.Combine(media, "picture.png");
            // This is a small, valid orange image, so a shown picture is not the no-media one.
            using (Bitmap b = new Bitmap(64, 48)) { using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Orange); b.Save(path, System.Drawing.Imaging.ImageFormat.Png); }
            return path;
        }

        static void Start(GamePlay game, bool abcd)
        {
            MainTabPanel main = Application.OpenForms.OfType<MainTabPanel>().First();
            ((RadioButton)main.Controls.Find(abcd ? "rbMode2" : "rbMode1", true)[0]).Checked = true;
            AppHost.Click(AppHost.Field<Control>(game, "gbtnStartPause"));
            // The test goes on only once the game takes key presses and the question control
            // exists.
            Assert.True(AppHost.WaitUntil(() => game.EnableKeyPress && Host(game) != null));
        }

        static ucShowTriviaInText Host(GamePlay game) => game.GetSet_ucShowTriviaInText;
        static ucShowTriviaInText Audience() => Application.OpenForms.OfType<SecondaryScreen>().First().GetSet_ucShowTriviaInText;

        static string[] Identifiers(GamePlay game, string panel) => game.Controls.Find(panel, true).SelectMany(p => p.Controls.OfType<ucPlayerIdentifier>()).Select(p => p.PlayerName).ToArray();

        /// <summary>
        /// These are the names on the ucShowPrize controls of the prize container's first child.
        /// </summary>
        static string[] OnLadder(GamePlay game) =>
            AppHost.Field<Panel>(game, "pnlPrizeContainer").Controls[0].Controls.OfType<ucShowPrize>().SelectMany(p => p.ReturnGamePlayers()).Select(p => p.PlayerName).ToArray();

        static string Column(Form summary, string panel) =>
            string.Join(",", AppHost.Field<Control>(summary, panel).Controls.OfType<ucSummaryPlayer>().Skip(1).Select(p => p.PlayerName + ":" + p.PlayerAnswer));

        /// <summary>Holds a key down as the keyboard stand-in sees it.</summary>
        static void Key(string key, bool down)
        {
            Type keyboard = typeof(System.Windows.Input.Keyboard);
            // The key names are members of the enum IsKeyDown takes, for example "D3" for the
            // digit 3.
            object value = Enum.Parse(keyboard.GetMethod("IsKeyDown").GetParameters()[0].ParameterType, key);
            object keys = keyboard.GetField("down", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            keys.GetType().GetMethod(down ? "Add" : "Remove").Invoke(keys, new[] { value });
        }

        [System.Runtime.InteropServices.DllImport("libX11")]
        static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        /// <summary>Gives the window the keyboard focus as a click on it does (there is no window manager under Xvfb).</summary>
        static void Focus(Form form)
        {
            System.Reflection.Assembly forms = typeof(Form).Assembly;
            // This reaches Mono's X11 backend by reflection. The X window to focus is the Hwnd's
            // WholeWindow.
            object hwnd = forms.GetType("System.Windows.Forms.Hwnd").GetMethod("ObjectFromHandle").Invoke(null, new object[] { form.Handle });
            IntPtr display = (IntPtr)forms.GetType("System.Windows.Forms.XplatUIX11").GetField("DisplayHandle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            XSetInputFocus(display, (IntPtr)hwnd.GetType().GetProperty("WholeWindow").GetValue(hwnd), 2, IntPtr.Zero);
            // Focus arrives through X events, so the test waits for ActiveForm.
            Assert.True(AppHost.WaitUntil(() => Form.ActiveForm == form));
        }

        /// <summary>Runs until the condition, doing the action to each summary screen as it is open (they are modal in a timer's tick).</summary>
        static void WhileSummary(Func<bool> until, Action<Form> action)
        {
            // A Forms Timer ticks on the UI thread even inside a summary's modal loop, so it sees
            // the screen while ShowDialog blocks.
            using (Timer reader = new Timer { Interval = 50 })
            {
                var seen = new HashSet<Form>();
                // seen ensures each screen is handled once across the repeated ticks. ToList is
                // used because the action may close a form and change OpenForms.
                reader.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => (f is SummaryScreen || f is SummaryScreen2) && f.Visible && seen.Add(f)).ToList()) action(f); };
                reader.Start();
                Assert.True(AppHost.WaitUntil(until, 20000));
            }
        }

        [Fact]
        public void AbcdKeypadTakesEachPlayersFirstLetterFromTheReceiverOrTheKeyboard()
        {
            GamePlay game = Open("Keypad", Question(1, "Standard", "", 2));
            Start(game, true);
            Transceiver.FakeBuzzIn(2, Buttons.A);
            Transceiver.FakeBuzzIn(1, Buttons.B);
            Assert.True(AppHost.WaitUntil(() => Identifiers(game, "flpResponded").Length == 2)); // each press reaches the game on a pool thread: one at a time
            // Player 1 already answered B. This later C must not replace it, as "BAB" below shows.
            Transceiver.FakeBuzzIn(1, Buttons.C);
            // Key presses reach the game only while the main window has the focus.
            Focus(Application.OpenForms.OfType<MainTabPanel>().First());
            Key("D3", true);
            // D3 picks buzzer 3, then B answers for that player.
            Assert.True(AppHost.WaitUntil(() => AppHost.Field<Control>(game, "alblBuzzerNo").Text == "3"));
            Key("D3", false);
            Key("B", true);
            Assert.True(AppHost.WaitUntil(() => Identifiers(game, "flpResponded").Length == 3));
            Key("B", false);
            // This lets any late press arrive before checking that nothing changed.
            AppHost.Pump(300);
            Assert.Equal(new[] { "Ann", "Bob", "Cat" }, Identifiers(game, "flpResponded"));
            Assert.Equal(new[] { "Dan" }, Identifiers(game, "flpNotResponded"));
            Assert.Equal(new[] { "1", "2", "3" }, AppHost.Field<List<List<string>>>(game, "SummaryData").Select(l => l[0]).OrderBy(n => n));
            // Rows sorted by player number give the letters of players 1, 2 and 3: B, A, B.
            Assert.Equal("BAB", string.Concat(AppHost.Field<List<List<string>>>(game, "SummaryData").OrderBy(l => l[0]).Select(l => l[2])));
            Assert.NotNull(AppHost.Field<Panel>(Application.OpenForms.OfType<SecondaryScreen>().First(), "pnlLadder").BackgroundImage);
        }

        [Fact]
        public void AbcdSummaryScreensListTheAnswersCloseByThemselvesAndMoveTheRightAnswersUp()
        {
            GamePlay game = Open("Summary", Question(1, "Standard", "", 2), Question(2, "Standard", "", 3));
            Start(game, true);
            GlobalVariables.ShowSummaryScreenAfter = 1;
            GlobalVariables.SummaryScreenStayDelay = 1;
            Transceiver.FakeBuzzIn(1, Buttons.B);
            Transceiver.FakeBuzzIn(2, Buttons.A);
            var shown = new List<string>();
            WhileSummary(() => OnLadder(game).Length > 0, f => shown.Add(f.GetType().Name + " " + AppHost.Field<Control>(f, "alblAnswer").Text + " " + Column(f, "flpCorrectContainer") + " / " + Column(f, "flpInCorrectContainer")));
            // The host's and the audience's screens show the same content. They may open in either
            // order, hence the sort.
            Assert.Equal(new[] { "SummaryScreen B: Four Ann:B / Bob:A", "SummaryScreen2 B: Four Ann:B / Bob:A" }, shown.OrderBy(s => s));
            // Only Ann's B was right, so only she moves up.
            Assert.Equal(new[] { "Ann" }, OnLadder(game));
            Assert.True(AppHost.WaitUntil(() => !Application.OpenForms.OfType<SummaryScreen2>().Any()), "the audience's summary closes with the host's");
            Assert.True(AppHost.WaitUntil(() => AppHost.Field<Control>(game, "alblCurrentQNo").Text == "2"));
            Assert.Equal("", AppHost.Field<Control>(Application.OpenForms.OfType<SecondaryScreen>().First(), "alblShowTimer").Text);
        }

        [Fact]
        public void AbcdCloseSkipsTheQuestionAndAStayDelayOfZeroScoresWithoutTheScreens()
        {
            GamePlay game = Open("Skip", Question(1, "Standard", "", 2), Question(2, "Standard", "", 3), Question(3, "Standard", "", 1));
            Start(game, true);
            GlobalVariables.ShowSummaryScreenAfter = 1;
            // With a long stay, the host's screen is still open when Close is clicked.
            GlobalVariables.SummaryScreenStayDelay = 30;
            Transceiver.FakeBuzzIn(3, Buttons.B);
            // Closing it skips question 1: player 3's B was right, yet nobody moves up.
            WhileSummary(() => AppHost.Field<Control>(game, "alblCurrentQNo").Text == "2", f => { if (f is SummaryScreen) AppHost.Click(AppHost.Field<Control>(f, "gbtnClose")); });
            Assert.Empty(OnLadder(game));
            Assert.True(AppHost.WaitUntil(() => game.EnableKeyPress && !Application.OpenForms.OfType<SummaryScreen2>().Any()));

            // A stay delay of 0 must score without opening any summary screen. Dan's C is question
            // 2's right answer.
            GlobalVariables.SummaryScreenStayDelay = 0;
            Transceiver.FakeBuzzIn(4, Buttons.C);
            var shown = new List<Form>();
            WhileSummary(() => OnLadder(game).Length > 0, shown.Add);
            Assert.Equal(new[] { "Dan" }, OnLadder(game));
            Assert.Empty(shown);
        }

        [Fact]
        public void ImageQuestionShowsOnBothScreensAndMaximizes()
        {
            GamePlay game = Open("Pictures", Question(1, "Media", Png() + "^Image^0^0^0^0", 2));
            Start(game, false);
            Assert.NotNull(AppHost.Field<Panel>(Host(game), "pnlMedia").BackgroundImage);
            Assert.NotNull(AppHost.Field<Panel>(Audience(), "pnlMedia").BackgroundImage);
            Button resize = AppHost.Field<Button>(Host(game), "btnResize");
            Assert.True(resize.Visible);
            // The resize button shows only on the host's screen.
            Assert.False(AppHost.Field<Button>(Audience(), "btnResize").Visible);

            AppHost.Click(resize);
            MaxMedia max = Application.OpenForms.OfType<MaxMedia>().Single();
            // The maximized view is owned by the audience's screen.
            Assert.Same(Application.OpenForms.OfType<SecondaryScreen>().First(), max.Owner);
            Assert.NotNull(AppHost.Field<Panel>(max, "pnlImage").BackgroundImage);
            // A second click on the same button closes it.
            AppHost.Click(resize);
            Assert.Empty(Application.OpenForms.OfType<MaxMedia>());
        }

        static T Of<T>(object owner, string name) => AppHost.Field<T>(owner, name);

        [Fact]
        public void MusicAndVideoPlayTheirPartAndReplayAndMaximize()
        {
            string wav = TriviaEditorTests.WriteWav("clip.wav", 4); // parts of seconds: still playing when checked on a busy machine
            GamePlay game = Open("Clips", Question(1, "Media", wav + "^Music^80^0:0:0.2^0:0:3.0^2.00", 1), Question(2, "Media", wav + "^Video^60^0:0:0.1^0:0:3.1^1.00", 2));
            GlobalVariables.IsShowAnswerTogather = true; // no pauses between the answers: the audience's clip still plays when the host's starts
            GlobalVariables.IsShowAnswerWithDelay = false;
            Start(game, false);
            VlcControl music = Of<VlcControl>(Host(game), "vlcMediaPlayer");
            Assert.True(music.IsPlaying);
            // The rate 2.00 and volume 80 come from the media string.
            Assert.Equal(2f, music.Rate);
            Assert.Equal(80, music.AudioProperties.Volume);
            Assert.True(music.Time >= TimeSpan.FromSeconds(0.2));
            // Music plays only on the host's screen.
            Assert.False(Of<VlcControl>(Audience(), "vlcMediaPlayer").IsPlaying);
            Assert.Equal("0:0:3.0", Of<Control>(Host(game), "alblRunTime").Text);
            Button replay = Of<Button>(Host(game), "btnReplay");
            Assert.True(AppHost.WaitUntil(() => replay.Visible)); // stopped at 3 s of the clip, at double speed
            Assert.False(music.IsPlaying);
            Assert.True(AppHost.WaitUntil(() => Of<Control>(Host(game), "alblCurrentTime").Text == "0:0:3.0"));
            AppHost.Click(replay);
            Assert.True(music.IsPlaying && !replay.Visible);

            // This skips to question 2, the video.
            AppHost.Click(AppHost.Field<Control>(game, "gbtnSkipThis"));
            Assert.True(AppHost.WaitUntil(() => Host(game) != null && Of<VlcControl>(Host(game), "vlcMediaPlayer").Visible));
            VlcControl host = Of<VlcControl>(Host(game), "vlcMediaPlayer"), audience = Of<VlcControl>(Audience(), "vlcMediaPlayer");
            Assert.True(host.IsPlaying && audience.IsPlaying);
            // The video plays on both screens, but it is heard only on the host's, at volume 60.
            Assert.Equal(new[] { 60, 0 }, new[] { host.AudioProperties.Volume, audience.AudioProperties.Volume });
            // The clip runs on a little, so the maximized player must pick up the current time,
            // not the clip's start.
            AppHost.Pump(150);
            AppHost.Click(Of<Button>(Host(game), "btnResize"));
            MaxMedia max = Application.OpenForms.OfType<MaxMedia>().Single();
            Assert.Same(Application.OpenForms.OfType<SecondaryScreen>().First(), max.Owner);
            Assert.InRange(Of<VlcControl>(max, "vlcVideoPlayer").Time.TotalSeconds, 0.2, host.Time.TotalSeconds); // from the current time
            replay = Of<Button>(Host(game), "btnReplay");
            Assert.True(AppHost.WaitUntil(() => replay.Visible));
            // When the video ends, the maximized view closes by itself.
            Assert.Empty(Application.OpenForms.OfType<MaxMedia>());
            Assert.False(host.IsPlaying || audience.IsPlaying);
            AppHost.Click(replay);
            Assert.True(host.IsPlaying && audience.IsPlaying);
        }

        /// <summary>How many handlers the control's Click runs.</summary>
        static int ClickHandlers(Control control)
        {
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control);
            System.Reflection.FieldInfo key = typeof(Control).GetField("ClickEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                ?? typeof(Control).GetField("EventClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static); // Mono's name, the framework's
            // Click handlers are stored under the static key object.
            Delegate click = events[key.GetValue(null)];
            return click == null ? 0 : click.GetInvocationList().Length;
        }

        [Fact]
        public void ReplayAfterTheVideoEndedAgainReplaysItOnce()
        {
            string wav = TriviaEditorTests.WriteWav("short.wav", 4);
            GamePlay game = Open("Again", Question(1, "Media", wav + "^Video^60^0:0:0.0^0:0:0.5^1.00", 2));
            GlobalVariables.IsShowAnswerTogather = true;
            GlobalVariables.IsShowAnswerWithDelay = false;
            Start(game, false);
            Button replay = Of<Button>(Host(game), "btnReplay");
            // The second end must not have added another handler to the button.
            for (int end = 1; end <= 2; end++)
            {
                Assert.True(AppHost.WaitUntil(() => replay.Visible));
                Assert.Equal(1, ClickHandlers(replay)); // one click, one replay
                AppHost.Click(replay);
                Assert.True(Of<VlcControl>(Host(game), "vlcMediaPlayer").IsPlaying);
            }
        }

        [Fact]
        public void AQuestionOfFourWordsShowsEveryWordUnderACommaDecimalCulture()
        {
            GamePlay game = Open("Words", Question(1, "Standard", "", 2).Replace("Question 1?", "Which number is largest?"));
            GlobalVariables.IsShowAnswerTogather = true;
            GlobalVariables.IsShowAnswerWithDelay = false;
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator. The old culture is restored, because
            // later tests run on this thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try { Start(game, false); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            foreach (ucShowTriviaInText shown in new[] { Host(game), Audience() })
                Assert.Equal(new[] { "Which", "number", "is", "largest?" },
                    AppHost.Field<Panel>(shown, "pnlQuestion").Controls[0].Text.Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void AMusicQuestionShownFromAWorkerThreadSetsItsControlsOnTheirOwnThread()
        {
            string wav = TriviaEditorTests.WriteWav("tune.wav", 2);
            AppHost.Reset();
            GlobalVariables.IsShowAnswerTogather = true;
            GlobalVariables.IsShowAnswerWithDelay = false;
            using (Form form = new Form())
            {
                ucShowTriviaInText shown = new ucShowTriviaInText { Dock = DockStyle.Fill };
                form.Controls.Add(shown);
                form.Show();
                AppHost.Pump(100);
                Exception error = null;
                var worker = new System.Threading.Thread(() =>
                {
                    // ShowTrivia is called from a thread that does not own the control.
                    try { shown.ShowTrivia("Name this tune", new List<string> { "One", "Two" }, "MultipleChoice", wav + "^Music^80^0:0:0.0^0:0:1.0^1.00", 1, false, 0); }
                    catch (Exception e) { error = e; }
                });
                // This setting is process-wide, so it is put back in finally.
                bool check = Control.CheckForIllegalCrossThreadCalls;
                Control.CheckForIllegalCrossThreadCalls = true; // as under a debugger: a control used off its thread throws
                try
                {
                    worker.Start();
                    Assert.True(AppHost.WaitUntil(() => !worker.IsAlive));
                }
                finally { Control.CheckForIllegalCrossThreadCalls = check; }
                Assert.Null(error);
                Assert.True(Of<VlcControl>(shown, "vlcMediaPlayer").IsPlaying);
                Assert.NotNull(Of<Panel>(shown, "pnlMedia").BackgroundImage);
            }
        }

        [Fact]
        public void MissingMediaShowsNoMediaAndTheLocatedPathIsSaved()
        {
            string gone = Path.Combine(media, "gone.png"), png = Png(), lost = Path.Combine(media, "lost.avi") + "^Video^100^0:0:0.0^0:0:1.0^1.00";
            GamePlay game = Open("Mixed", Question(1, "Media", lost, 1), Question(2, "Standard", "", 3), Question(3, "Media", gone + "^Image^0^0^0^0", 4));
            using (AppHost.Answerer answers = AppHost.Answer(DialogResult.No, DialogResult.Yes, DialogResult.OK))
            {
                answers.Before = d =>
                {
                    if (d is SelectTriviaSet)
                    {
                        ComboBox list = AppHost.Field<ComboBox>(d, "cmbTriviaSet");
                        list.SelectedIndex = list.FindStringExact("Mixed");
                        AppHost.Click(AppHost.Field<Control>(d, "gbtnOK"));
                    }
                    // The located media for a missing file is the picture.
                    if (d is LocateMissingMediaDialog) ((LocateMissingMediaDialog)d).MediaPath = png;
                    return d is SelectTriviaSet;
                };
                AppHost.Click(AppHost.Field<Control>(game, "gbtnGetTrivia"));
                Assert.Equal(4, answers.Texts.Count);
            }
            // The file is read back from disk to see what was saved.
            var saved = System.Xml.Linq.XElement.Load(Path.Combine(GlobalVariables.TriviaPath, "Mixed.db")).Elements("Questions").Select(q => q.Elements().Select(e => e.Value).ToArray()).ToArray();
            // The question without media is saved unchanged.
            Assert.Equal(new[] { "2", "Question 2?", "Standard", "", "MultipleChoice", "Three", "Four", "Five", "Six", "3" }, saved[1]);
            // The missing video keeps its path. The missing image gets the located picture with
            // its own ^Image fields.
            Assert.Equal(new[] { lost, png + "^Image^0^0^0^0" }, new[] { saved[0][3], saved[2][3] });

            Start(game, false);
            // The nomedia resource's size marks the placeholder image.
            Size none = Trivia_Ladder_Pro.Properties.Resources.nomedia.Size;
            Assert.Equal(none, AppHost.Field<Panel>(Host(game), "pnlMedia").BackgroundImage.Size);
            Assert.Equal(none, AppHost.Field<Panel>(Audience(), "pnlMedia").BackgroundImage.Size);
            // A missing video hides the player.
            Assert.False(Of<VlcControl>(Host(game), "vlcMediaPlayer").Visible);
        }
    }
}
