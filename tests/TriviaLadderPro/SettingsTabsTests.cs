/*
 * Drives the main window's settings tabs through the test host and checks what each tab saves to
 * disk, shows on the audience screen, or refuses to do. Each test resets the host and opens a
 * fresh main panel in the constructor, then selects a tab by index through Select. Select queues
 * the dialog results before the tab opens, because some tabs raise a dialog as soon as they are
 * shown. Tests read the recorded dialog texts to check the outcome, and some hook Before to fill
 * in or close the program's input box. GlobalVariables paths and flags are shared state, so tests
 * set them and read files from them directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Trivia_Ladder_Pro;
using Trivia_Ladder_Pro.AppCode;
using Xunit;

namespace Tests.TriviaLadderPro
{
    /// <summary>The settings tabs (players, prizes, options, routing, restore, about) as the main window hosts them.</summary>
    public class SettingsTabsTests : IDisposable
    {
        /// <summary>
        /// The main panel opened for this test instance; every tab is reached through it.
        /// </summary>
        readonly MainTabPanel main;
        /// <summary>
        /// The panel's tab control, found by field name; its SelectedIndex both opens tabs and
        /// shows where a tab sent the user back to.
        /// </summary>
        readonly TabControl tabs;

        /// <summary>
        /// xUnit builds a new instance for every test, so this reset and reopen give each test its
        /// own window and state.
        /// </summary>
        public SettingsTabsTests()
        {
            AppHost.Reset();
            main = AppHost.OpenMainTabPanel();
            tabs = AppHost.Field<TabControl>(main, "tabControlMain");
        }

        /// <summary>
        /// Runs after every test so no form from one test stays open into the next.
        /// </summary>
        public void Dispose() => AppHost.CloseAll();

        /// <summary>
        /// The answerer is made before the index changes, because tabs such as About, Restore and
        /// Prizes raise a dialog as soon as they are selected; Pump then lets that queued UI work
        /// run before the caller looks.
        /// </summary>
        AppHost.Answerer Select(int tab, params DialogResult[] answers)
        {
            AppHost.Answerer answerer = AppHost.Answer(answers);
            tabs.SelectedIndex = tab;
            AppHost.Pump();
            return answerer;
        }

        /// <summary>
        /// Searches all nested controls; First throws if the name is not found, which fails the
        /// test.
        /// </summary>
        static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).First();

        [Fact]
        public void PlayerNamesAreSavedBeforeAnyGame()
        {
            // Two OK answers: one for the empty-box warning and one for the save confirmation.
            using (AppHost.Answerer answers = Select(1, DialogResult.OK, DialogResult.OK))
            {
                PlayerSettingsTab tab = AppHost.Tab<PlayerSettingsTab>(main);
                FlowLayoutPanel names = AppHost.Field<FlowLayoutPanel>(tab, "pnlMiddle");
                // The tab starts with 10 name boxes, and the next assert shows Remove does not go
                // below that.
                Assert.Equal(10, names.Controls.Count);
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnRemove"));
                Assert.Equal(10, names.Controls.Count);
                // Add makes 11 boxes, so the new one is at index 10 and the saved file is named
                // for 11 players.
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnAdd"));
                ((ucPlayerName)names.Controls[10]).PlayerName = " ";
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnExit"));
                // A name of a single space counts as empty, so Exit is refused with this warning.
                Assert.Contains("Don't keep any text box empty", answers.Texts.Last());

                ((ucPlayerName)names.Controls[0]).PlayerName = "Alice";
                ((ucPlayerName)names.Controls[10]).PlayerName = "Zoe";
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnExit"));
                // With every box filled, Exit saves the names and confirms it.
                Assert.Contains("Successfully Saved", answers.Texts.Last());
                string[] saved = File.ReadAllLines(Path.Combine(GlobalVariables.PlayerPath, "11players.db"));
                Assert.Equal(new[] { "Alice", "Zoe" }, new[] { saved[0], saved[10] });
                // After a successful save the tab sends the user back to the first tab.
                Assert.Equal(0, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void PrizeSetIsMadeSavedReloadedAndDiscarded()
        {
            File.Delete(Path.Combine(GlobalVariables.PrizePath, "Cash.db")); // a new set's name is not yet listed
            // Four OKs cover the minimum-steps note, the empty-box warning, and the notes raised
            // by the later Other set.
            using (AppHost.Answerer answers = Select(3, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK))
            {
                PrizeSettingsTab tab = AppHost.Tab<PrizeSettingsTab>(main);
                FlowLayoutPanel steps = AppHost.Field<FlowLayoutPanel>(tab, "flpPrizeContainer");
                ComboBox sets = AppHost.Field<ComboBox>(tab, "cmbPrizeSet");
                Control newSet = AppHost.Field<Control>(tab, "gbtnNewPrize");
                answers.Before = dialog => NameIt(dialog, "Cash");
                Assert.True(AppHost.WaitUntil(() => newSet.Text == "Discard")); // with no prize set chosen the tab asks a new set's name
                answers.Before = null;
                // A new set starts at 7 steps, and Remove at that count only shows the
                // minimum-limit error.
                Assert.Equal(7, steps.Controls.Count);
                Assert.Equal("Discard", newSet.Text);
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnRemove"));
                // Only the part of the recorded text after its first '|' is compared, and it must
                // equal the error string exactly.
                Assert.Equal(StringResources.Errors.ReachedMinimumPrizeLimit, answers.Texts.Last().Split('|')[1]);
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnAdd"));
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnSavePrize"));
                Assert.Contains("Don't keep any text box empty", answers.Texts.Last());

                // Add made 8 steps; i runs 0 to 7, so (8 - i) * 100 gives $800 at the top down to
                // $100 at the bottom, the order the file must keep.
                for (int i = 0; i < 8; i++) ((ucPrizeContent)steps.Controls[i]).PrizeText = "$" + (8 - i) * 100;
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnSavePrize"));
                Assert.Equal(new[] { "$800", "$700", "$600", "$500", "$400", "$300", "$200", "$100" }, File.ReadAllLines(Path.Combine(GlobalVariables.PrizePath, "Cash.db")));
                // The saved set becomes the selected item in the list.
                Assert.Equal("Cash.db", sets.SelectedValue);
                ((ucPrizeContent)steps.Controls[0]).PrizeText = "changed";
                // Refresh reloads from the file, so the unsaved "changed" edit is replaced by
                // "$800".
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnRefresh"));
                Assert.Equal("$800", ((ucPrizeContent)steps.Controls[0]).PrizeText);

                // The texts are counted here so the next steps can prove Discard adds no dialog.
                int asked = answers.Texts.Count;
                answers.Before = dialog => NameIt(dialog, "Other");
                AppHost.Click(newSet);
                answers.Before = null;
                Assert.Equal("Discard", newSet.Text);
                AppHost.Click(newSet);
                Assert.Equal(asked + 2, answers.Texts.Count); // the name, the minimum steps note; Discard asks nothing
                Assert.Equal("New Prize Set", newSet.Text);
                // Discard empties the steps, unlocks the set list and writes no file for the set
                // it dropped.
                Assert.Empty(steps.Controls);
                Assert.True(sets.Enabled);
                Assert.False(File.Exists(Path.Combine(GlobalVariables.PrizePath, "Other.db")));
            }
        }

        [Fact]
        public void ClosingTheNamePromptCancelsIt()
        {
            using (AppHost.Answerer answers = Select(3, DialogResult.OK))
            {
                PrizeSettingsTab tab = AppHost.Tab<PrizeSettingsTab>(main);
                int prompts = 0;
                // Close stands in for the title bar's close button rather than Cancel.
                answers.Before = dialog => Answered(dialog, ref prompts, d => d.Close()); // as the title bar's close button
                Assert.True(AppHost.WaitUntil(() => prompts == 1)); // with no prize set chosen the tab asks a new set's name
                // The extra pump gives a blank-name error time to appear if closing were taken as
                // an empty answer.
                AppHost.Pump(300);
                Assert.DoesNotContain(answers.Texts, t => t.EndsWith(StringResources.Errors.NameCannotBeBlank));
                Assert.Equal("New Prize Set", AppHost.Field<Control>(tab, "gbtnNewPrize").Text);
            }
        }

        [Fact]
        public void CancellingTheNamePromptOnSaveSavesNothing()
        {
            // The file is removed first so that its absence at the end shows the cancelled save
            // wrote nothing.
            File.Delete(Path.Combine(GlobalVariables.PrizePath, "Select a Prize.db"));
            using (AppHost.Answerer answers = Select(3, DialogResult.OK, DialogResult.OK))
            {
                PrizeSettingsTab tab = AppHost.Tab<PrizeSettingsTab>(main);
                FlowLayoutPanel steps = AppHost.Field<FlowLayoutPanel>(tab, "flpPrizeContainer");
                int prompts = 0;
                // Both name prompts in this test are cancelled through the form's own Cancel
                // button.
                answers.Before = dialog => Answered(dialog, ref prompts, d => AppHost.Click(d.Controls["btnCancel"]));
                Assert.True(AppHost.WaitUntil(() => prompts == 1)); // the tab's own prompt for a new set's name: cancelled
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnAdd"));
                ((ucPrizeContent)steps.Controls[0]).PrizeText = "$100";
                AppHost.Click(AppHost.Field<Control>(tab, "gbtnSavePrize"));
                // Saving with no set chosen asks for a name again, and cancelling it keeps the one
                // added step on screen.
                Assert.True(AppHost.WaitUntil(() => prompts == 2));
                Assert.Contains(answers.Texts, t => t.EndsWith(StringResources.Prompts.NamePrizeSetPrompt));
                Assert.False(File.Exists(Path.Combine(GlobalVariables.PrizePath, "Select a Prize.db")));
                Assert.Single(steps.Controls);
            }
        }

        /// <summary>Answers the name prompt (the program's input box) with this action and counts it.</summary>
        static bool Answered(Form dialog, ref int prompts, Action<Form> action)
        {
            if (dialog.Name != "frmInputForm") return false;
            prompts++;
            action(dialog);
            return true;
        }

        static bool NameIt(Form dialog, string name)
        {
            if (dialog.Name != "frmInputForm") return false;
            dialog.Controls["txtInput"].Text = name;
            AppHost.Click(dialog.Controls["btnOK"]);
            return true;
        }

        [Fact]
        public void OptionsAreSavedAndShownOnTheAudienceScreen()
        {
            // Four OKs cover the three Apply confirmations counted at the end, with one spare.
            using (AppHost.Answerer answers = Select(4, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK))
            {
                GameSettingsDialogTab tab = AppHost.Tab<GameSettingsDialogTab>(main);
                SecondaryScreen audience = Application.OpenForms.OfType<SecondaryScreen>().First();
                string logo = Path.Combine(GlobalVariables.CustomImages, "mylogo.png");
                // A 3 by 2 image is written so that the logo's size on the audience screen shows
                // this exact file was loaded.
                using (var bitmap = new System.Drawing.Bitmap(3, 2)) bitmap.Save(logo);
                AppHost.Field<NumericUpDown>(tab, "nudAnswerAfterQuestionDelay").Value = 0;
                AppHost.Field<TextBox>(tab, "txtSpecialText").Text = "Friday Quiz Night";
                AppHost.Field<ucFontStyleSelector>(tab, "ucFSSSpecialTextFont").MyFontSize = "30";
                AppHost.Field<ucFontStyleSelector>(tab, "ucFSSQuestionNoTextFont").MyFontColor = System.Drawing.Color.Red;
                // The logo path is set on the tab's private field by reflection, so no file picker
                // is opened.
                typeof(GameSettingsDialogTab).GetField("GameLogoImage_URL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(tab, logo);
                AppHost.Click(AppHost.Field<Control>(tab, "btnApply"));
                Assert.Contains("successfully Saved and Applied", answers.Texts.Last());

                // The asserts read settings.conf by line position, so they depend on the order in
                // which the tab writes its lines.
                string[] settings = File.ReadAllLines(Path.Combine(GlobalVariables.ConfigPath, "settings.conf"));
                Assert.Equal("False", settings[5]);
                Assert.Equal("25", settings[12]);
                Assert.Equal("Friday Quiz Night", settings[17]);
                Assert.Equal("Friday Quiz Night", Find<Label>(audience, "alblSpecialText2").Text);
                Assert.Equal(30, Find<Label>(audience, "alblSpecialText2").Font.Size);
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), Find<Label>(audience, "alblQuestionNo").ForeColor.ToArgb());
                Assert.Equal(new System.Drawing.Size(3, 2), Find<PictureBox>(audience, "pbLogo").Image.Size);

                // The defaults button puts the delay back to 1, and resetting to saved settings
                // brings back the 0 saved by the first Apply.
                AppHost.Click(AppHost.Field<Control>(tab, "btnGameControlDefault"));
                Assert.Equal(1, AppHost.Field<NumericUpDown>(tab, "nudAnswerAfterQuestionDelay").Value);
                AppHost.Field<ToolStripMenuItem>(tab, "resettoSavedSettingsToolStripMenuItem").PerformClick();
                Assert.Equal(0, AppHost.Field<NumericUpDown>(tab, "nudAnswerAfterQuestionDelay").Value);
                AppHost.Click(AppHost.Field<Control>(tab, "btnApply"));
                // Switching away and back, then looking the tab up again, checks that Apply still
                // works once the tab is shown again.
                tabs.SelectedIndex = 0;
                tabs.SelectedIndex = 4;
                AppHost.Pump();
                AppHost.Click(AppHost.Field<Control>(AppHost.Tab<GameSettingsDialogTab>(main), "btnApply"));
                // Three Applies succeeded: the first, the one after the reset, and the one after
                // reselecting the tab.
                Assert.Equal(3, answers.Texts.Count(t => t.Contains("successfully Saved and Applied")));
            }
        }

        [Fact]
        public void RoutedBuzzerIsHeardAsItsNewNumber()
        {
            using (AppHost.Answerer answers = Select(4, DialogResult.OK))
            {
                GameSettingsDialogTab tab = AppHost.Tab<GameSettingsDialogTab>(main);
                FlowLayoutPanel routers = AppHost.Field<FlowLayoutPanel>(tab, "flpContainer");
                ucBuzzerRouters buzzer3 = (ucBuzzerRouters)routers.Controls["ucBR_3"];
                // With swapping on, routing buzzer 3 to 7 also routes buzzer 7 to 3.
                AppHost.Field<CheckBox>(tab, "chkSwapRouters").Checked = true;
                AppHost.Field<ComboBox>(buzzer3, "cmbRoutedBuzzerNo").SelectedItem = "7";
                Assert.Equal("3", ((ucBuzzerRouters)routers.Controls["ucBR_7"]).RoutedBuzzerNo);
                AppHost.Click(AppHost.Field<Control>(tab, "btnApply"));

                // A fresh interpreter after Apply reads the saved routing: 3 is heard as 7 and 7
                // as 3, while 1, left alone, stays 1.
                BuzzerInterpreter interpreter = new BuzzerInterpreter();
                Assert.Equal(new[] { 7, 3, 1 }, new[] { interpreter.Interpret(3), interpreter.Interpret(7), interpreter.Interpret(1) });
            }
        }

        [Fact]
        public void RestoreSettingsPutsDefaultsBackButNotDuringAGame()
        {
            string settings = Path.Combine(GlobalVariables.ConfigPath, "settings.conf");
            // The default text is changed in the file so that a restore can be seen in both the
            // file and the audience label.
            File.WriteAllText(settings, File.ReadAllText(settings).Replace("Trivia Ladder Pro", "Old Text"));
            GlobalVariables.ResetVariableValues();
            GlobalVariables.GameON = true;
            // While a game is running the Restore tab shows one refusal and sends the user back to
            // the first tab.
            using (AppHost.Answerer answers = Select(5, DialogResult.OK))
            {
                Assert.Contains("Can't Restore", answers.Texts.Single());
                Assert.Equal(0, tabs.SelectedIndex);
            }
            GlobalVariables.GameON = false;
            GlobalVariables.isTest = true; // the program's own switch: the audience screen opens on one screen too
            using (Select(5))
            {
                AppHost.Click(AppHost.Field<Control>(AppHost.Tab<ResetGameTab>(main), "gbtnRestore"));
                // Restore makes settings.conf the same, line by line, as the copy under Defaults
                // beside the test binaries.
                Assert.Equal(File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Defaults", "settings.conf")), File.ReadAllLines(settings));
                Assert.Equal("Trivia Ladder Pro", Find<Label>(Application.OpenForms.OfType<SecondaryScreen>().First(), "alblSpecialText2").Text);
            }
        }

        [Fact]
        public void AboutShowsTheProgramAndReturnsToTheTab()
        {
            // Tab 1 is selected first so there is a known tab for About to return to.
            Select(1).Dispose();
            using (AppHost.Answerer answers = Select(6, DialogResult.OK))
            {
                Assert.Contains(GlobalVariables.ApplicationName, answers.Texts.Single());
                Assert.Contains("Version " + GlobalVariables.ApplicationVersion, answers.Texts.Single());
                // The pump gives the About tab time to switch back to the tab selected before it,
                // which the last assert checks.
                AppHost.Pump(100);
                Assert.Equal(1, tabs.SelectedIndex);
            }
        }
    }
}
