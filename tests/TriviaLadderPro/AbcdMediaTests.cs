using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Trivia_Ladder_Pro;
using Trivia_Ladder_Pro.AppCode;
using Wireless;
using Xunit;

namespace Tests.TriviaLadderPro
{
    /// <summary>ABCD keypad mode with its summary screens, and media questions on both screens (issue 7).</summary>
    public class AbcdMediaTests : IDisposable
    {
        static readonly string[] Numbers = { "Three", "Four", "Five", "Six" };
        readonly string media = Path.Combine(AppHost.Home, "media");

        public void Dispose() => AppHost.CloseAll();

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
            File.WriteAllLines(Path.Combine(GlobalVariables.PrizePath, "Cash.db"), Enumerable.Range(1, 10).Select(i => "$" + (1100 - 100 * i)));
            File.WriteAllLines(Path.Combine(GlobalVariables.PlayerPath, "4players.db"), new[] { "Ann", "Bob", "Cat", "Dan" });
            GlobalVariables.PlayingTriviaFile = set + ".db";
            GlobalVariables.PlayingPrizeFile = "Cash.db";
            GlobalVariables.PlayingPlayerCount = 4;
            return AppHost.Tab<GamePlay>(AppHost.OpenMainTabPanel());
        }

        string Png()
        {
            Directory.CreateDirectory(media);
            string path = Path.Combine(media, "picture.png");
            using (Bitmap b = new Bitmap(64, 48)) { using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Orange); b.Save(path, System.Drawing.Imaging.ImageFormat.Png); }
            return path;
        }

        static void Start(GamePlay game, bool abcd)
        {
            MainTabPanel main = Application.OpenForms.OfType<MainTabPanel>().First();
            ((RadioButton)main.Controls.Find(abcd ? "rbMode2" : "rbMode1", true)[0]).Checked = true;
            AppHost.Click(AppHost.Field<Control>(game, "gbtnStartPause"));
            Assert.True(AppHost.WaitUntil(() => game.EnableKeyPress && Host(game) != null));
        }

        static ucShowTriviaInText Host(GamePlay game) => game.GetSet_ucShowTriviaInText;
        static ucShowTriviaInText Audience() => Application.OpenForms.OfType<SecondaryScreen>().First().GetSet_ucShowTriviaInText;

        [Fact(Skip = "hangs now and then in the full run (a modal prompt left unanswered): to fix")]
        public void ImageQuestionShowsOnBothScreensAndMaximizes()
        {
            GamePlay game = Open("Pictures", Question(1, "Media", Png() + "^Image^0^0^0^0", 2));
            Start(game, false);
            Assert.NotNull(AppHost.Field<Panel>(Host(game), "pnlMedia").BackgroundImage);
            Assert.NotNull(AppHost.Field<Panel>(Audience(), "pnlMedia").BackgroundImage);
            Button resize = AppHost.Field<Button>(Host(game), "btnResize");
            Assert.True(resize.Visible);
            Assert.False(AppHost.Field<Button>(Audience(), "btnResize").Visible);

            AppHost.Click(resize);
            MaxMedia max = Application.OpenForms.OfType<MaxMedia>().Single();
            Assert.Same(Application.OpenForms.OfType<SecondaryScreen>().First(), max.Owner);
            Assert.NotNull(AppHost.Field<Panel>(max, "pnlImage").BackgroundImage);
            AppHost.Click(resize);
            Assert.Empty(Application.OpenForms.OfType<MaxMedia>());
        }
    }
}
