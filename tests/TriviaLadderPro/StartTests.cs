using System.IO;
using System.Linq;
using System.Windows.Forms;
using Trivia_Ladder_Pro;
using Trivia_Ladder_Pro.AppCode;
using Xunit;
using static Tests.TriviaLadderPro.AppHost;

namespace Tests.TriviaLadderPro
{
    public class StartTests
    {
        public StartTests() => Reset();

        [Fact]
        public void TheStartShowsTheLicenceWindowWhichRefusesABadAddressAndEveryKey() => Ui(() =>
        {
            Assert.False(global::Trivia_Ladder_Pro.Properties.Settings.Default.IsRegistered); // so Program.Main runs the licence window
            Program.AC.MainForm = new RegisterWindow();
            var shown = (RegisterWindow)Program.AC.MainForm;
            shown.Show();
            Field<TextBox>(shown, "txtEmail").Text = "host.example.org";
            Click(Field<Control>(shown, "gbtnActivate"));
            Assert.Equal("Please enter a valid e-mail address.", Field<Control>(shown, "alblMessage").Text);
            Field<TextBox>(shown, "txtEmail").Text = "host@example.org";
            Field<TextBox>(shown, "txtKey").Text = "AAAA-BBBB-CCCC-DDDD";
            Click(Field<Control>(shown, "gbtnActivate"));
            Assert.Equal("The licence server refused this key.", Field<Control>(shown, "alblMessage").Text);
            Assert.False(global::Trivia_Ladder_Pro.Properties.Settings.Default.IsRegistered);
            Click(Field<Control>(shown, "gbtnExit"));
            Assert.True(shown.IsDisposed);
        });

        [Fact]
        public void BehindTheLicenceTheWelcomeScreenLeadsThroughGameSetupToTheMainWindow() => Ui(() =>
        {
            WriteTriviaSet("Start Quiz", new[] { "2 + 2?", "Standard", "", "BuzzIn", "4", "1" });
            WritePrizeSet("Start Prizes", "Car", "TV", "Radio", "Pen", "Cap", "Mug", "Pin");
            var welcome = new WelcomeScreen();
            welcome.Show();
            Click(Field<Control>(welcome, "gbtnContinue"));
            GameSetupScreen setup = Application.OpenForms.OfType<GameSetupScreen>().Single();
            Click(Field<FlowLayoutPanel>(setup, "flpTriviaSet").Controls.OfType<ucGameItemSelector>().Single(i => i.ValueString == "Start Quiz.db"));
            Click(Field<FlowLayoutPanel>(setup, "flpPrizeSet").Controls.OfType<ucGameItemSelector>().Single(i => i.ValueString == "Start Prizes.db"));
            using (var answers = Answer(DialogResult.OK))
            {
                Click(Field<Control>(setup, "gbtnContinue"));
                Assert.True(WaitUntil(() => answers.Texts.Count == 1));
                Assert.Contains("Select more than one player to continue.", answers.Texts[0]);
            }
            Click(Field<FlowLayoutPanel>(setup, "flpPlayerSet").Controls.OfType<ucGameItemSelector>().Single(i => i.ValueString == "3"));
            Click(Field<Control>(setup, "gbtnContinue"));
            MainTabPanel main = Application.OpenForms.OfType<MainTabPanel>().Single();
            Assert.StartsWith("Entertainer's Screen", main.Text);
            Assert.Equal(("Start Quiz.db", "Start Prizes.db", 3), (GlobalVariables.PlayingTriviaFile, GlobalVariables.PlayingPrizeFile, GlobalVariables.PlayingPlayerCount));
            Assert.Equal(new[] { "GamePlay", "PlayerSettingsTab", "TriviaSettingsTab", "PrizeSettingsTab", "GameSettingsDialogTab", "ResetGameTab" },
                Field<TabControl>(main, "tabControlMain").TabPages.Cast<TabPage>().Take(6).Select(p => p.Controls[0].GetType().Name));
            Assert.Equal(7, Field<TabControl>(main, "tabControlMain").TabPages.Count);
            CloseAll();
        });

        [Fact]
        public void TheFirstStartPutsTheDataInPlaceAndEveryTabOpens() => Ui(() =>
        {
            Assert.Equal(36, File.ReadAllLines(Path.Combine(GlobalVariables.ConfigPath, "settings.conf")).Length);
            Assert.Equal(51, File.ReadAllLines(Path.Combine(GlobalVariables.ConfigPath, "routing.conf")).Length);
            foreach (string image in new[] { "playerbackground.png", "gameover.png", "Logo.png" })
                Assert.True(File.Exists(Path.Combine(GlobalVariables.Defaults, image)), image);
            foreach (string folder in new[] { GlobalVariables.TriviaPath, GlobalVariables.PrizePath, GlobalVariables.PlayerPath, GlobalVariables.CustomImages })
                Assert.True(Directory.Exists(folder), folder);
            MainTabPanel main = OpenMainTabPanel();
            TabControl tabs = Field<TabControl>(main, "tabControlMain");
            using (Answer(DialogResult.OK, DialogResult.OK, DialogResult.Cancel))
            {
                for (int i = 0; i < tabs.TabCount; i++)
                {
                    tabs.SelectedIndex = i;
                    Pump(100);
                }
                Pump(1100); // the prize tab asks for a new set's name a second after it opens: answered here, not in the next test
            }
            Assert.True(main.Visible);
            CloseAll();
        });
    }
}
