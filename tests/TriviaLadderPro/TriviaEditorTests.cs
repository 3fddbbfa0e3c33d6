using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Trivia_Ladder_Pro;
using Trivia_Ladder_Pro.AppCode;
using Xunit;
using static Tests.TriviaLadderPro.AppHost;

namespace Tests.TriviaLadderPro
{
    /// <summary>The Trivia Questions tab as the main window hosts it: its five jobs.</summary>
    public class TriviaEditorTests : IDisposable
    {
        readonly MainTabPanel main;
        readonly TriviaSettingsTab tab;

        /// <summary>
        /// Tab 2 hosts the trivia editor. Pump lets it load before the tab is looked up.
        /// </summary>
        public TriviaEditorTests()
        {
            Reset();
            main = OpenMainTabPanel();
            Field<TabControl>(main, "tabControlMain").SelectedIndex = 2;
            Pump(100);
            tab = Tab<TriviaSettingsTab>(main);
        }

        public void Dispose() => CloseAll();

        /// <summary>
        /// Looks up a control of the editor tab by its field name.
        /// </summary>
        Control C(string name) => Field<Control>(tab, name);

        void Press(string button) => Click(C(button));

        /// <summary>Fills the shown question as the user types it; correct is the 1-based answer to mark.</summary>
        void Fill(string question, string answerType, int correct, params string[] answers)
        {
            // The answer type is chosen and pumped before any boxes are added, so the boxes for
            // that type are laid out first. The correct number is used only for MultipleChoice.
            C("txtQuestionText").Text = question;
            ((ComboBox)C("cmbAnswerType")).SelectedItem = answerType;
            Pump();
            while (C("flpAnswers").Controls.Count < answers.Length) Press("gbtnAdd");
            ucAnswerTextBox[] boxes = C("flpAnswers").Controls.Cast<ucAnswerTextBox>().ToArray();
            for (int i = 0; i < answers.Length; i++) boxes[i].AnswerText = answers[i];
            if (answerType == "MultipleChoice") boxes[correct - 1].AnswerChecked = true;
        }

        /// <summary>Types this name into the program's input box and presses its OK.</summary>
        static Func<Form, bool> InputName(params string[] names)
        {
            // next is shared by every call of the returned function, so each input box gets the
            // next name. More prompts than names throws.
            int next = 0;
            return f =>
            {
                if (f.Name != "frmInputForm") return false;
                f.Controls.OfType<TextBox>().First().Text = names[next++];
                f.Controls.OfType<Button>().First(b => b.Name == "btnOK").PerformClick();
                return false;
            };
        }

        /// <summary>
        /// Each question comes back as "Name=text" for its child elements, in document order;
        /// attributes such as No are left out.
        /// </summary>
        static string[][] Questions(string set)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(Path.Combine(GlobalVariables.TriviaPath, set + ".db"));
            return xdoc.DocumentElement.ChildNodes.Cast<XmlNode>()
                .Select(q => q.ChildNodes.Cast<XmlNode>().Select(n => n.Name + "=" + n.InnerText).ToArray()).ToArray();
        }

        [Fact]
        public void NewSetIsWrittenAfterItsNameIsAccepted()
        {
            // Ten OKs cover the rejected names, the saves and the other messages of both sets.
            using (Answerer a = Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK))
            {
                foreach (string set in new[] { "Quiz Night", "Quiz Day" }) File.Delete(Path.Combine(GlobalVariables.TriviaPath, set + ".db")); // not yet existing names
                // The combo is reloaded so the deleted names are no longer listed.
                Functions.LoadTriviaFiles((ComboBox)C("cmbTriviaSet"), "Select Trivia Set");
                // "" is refused as blank, "9 Lives" for its leading number, and "Quiz Night" is
                // taken. "Quiz Day" names the second set.
                a.Before = InputName("", "9 Lives", "Quiz Night", "Quiz Day");
                Press("gbtnNewTrivia");
                Fill("Capital of France?", "BuzzIn", 1, "Paris");
                Press("gbtnNext");
                Fill("Largest planet?", "MultipleChoice", 3, "Mars", "Venus", "Jupiter", "Earth", "Saturn");
                Press("gbtnNext");
                Fill("Name a fruit", "Survey", 0, "Apple", "Pear", "Plum", "Fig");
                Press("gbtnSaveTrivia");
                Press("gbtnSaveTrivia");
                Press("gbtnSaveTrivia");
                // Only every second message is checked, each matched to the first phrase it
                // contains: blank, then leading number, then success.
                Assert.Equal(new[] { "Blank", "number at the beginning", "Quiz Night Successfully Saved" }, a.Texts.Where((t, i) => i % 2 == 1).Select(t => new[] { "Blank", "number at the beginning", "Quiz Night Successfully Saved" }.First(t.Contains)));
                Assert.Equal("Quiz Night.db", ((ComboBox)C("cmbTriviaSet")).SelectedValue);
                Press("gbtnNewTrivia"); // a second set starts at question 1
                Fill("Opposite of night?", "BuzzIn", 1, "Day");
                Press("gbtnSaveTrivia");
            }
            // The second set holds only its own question, numbered from 1. QType defaults to
            // Standard and Media to empty.
            Assert.Equal(new[] { "QNo=1 QText=Opposite of night? QType=Standard Media= AnswerType=BuzzIn Answer1=Day Correct=1" }, Questions("Quiz Day").Select(q => string.Join(" ", q)));
            Assert.Equal(new[] { "QNo=1 QText=Capital of France? QType=Standard Media= AnswerType=BuzzIn Answer1=Paris Correct=1",
                "QNo=2 QText=Largest planet? QType=Standard Media= AnswerType=MultipleChoice Answer1=Mars Answer2=Venus Answer3=Jupiter Answer4=Earth Answer5=Saturn Correct=3",
                "QNo=3 QText=Name a fruit QType=Standard Media= AnswerType=Survey Answer1=Apple Answer2=Pear Answer3=Plum Answer4=Fig Correct=0" }, Questions("Quiz Night").Select(q => string.Join(" ", q)));
        }

        /// <summary>Writes a set as SaveTriviaFile does and lists it in the tab's combo.</summary>
        void WriteSet(string set, params string[] questions)
        {
            // The root element is named after the set, so names passed here must be valid XML
            // element names. Each question carries its 1-based number both as the No attribute and
            // as QNo.
            File.WriteAllText(Path.Combine(GlobalVariables.TriviaPath, set + ".db"), "<?xml version=\"1.0\" encoding=\"UTF-8\"?><" + set + ">" + string.Concat(questions.Select((q, i) =>
                "<Questions No=\"" + (i + 1) + "\"><QNo>" + (i + 1) + "</QNo>" + q + "</Questions>")) + "</" + set + ">");
            Functions.LoadTriviaFiles((ComboBox)C("cmbTriviaSet"), "Select Trivia Set");
        }

        /// <summary>
        /// Correct is always 1; the type and media may be overridden.
        /// </summary>
        static string BuzzIn(string question, string answer, string type = "Standard", string media = "") =>
            "<QText>" + question + "</QText><QType>" + type + "</QType><Media>" + media + "</Media><AnswerType>BuzzIn</AnswerType><Answer1>" + answer + "</Answer1><Correct>1</Correct>";

        [Fact]
        public void OpenedSetIsBrowsedEditedAndSaved()
        {
            WriteSet("Capitals", BuzzIn("France?", "Paris"), BuzzIn("Spain?", "Madrid"), BuzzIn("Italy?", "Rome"));
            TabControl tabs = Field<TabControl>(main, "tabControlMain");
            // The answers in order: Yes to keep the altered question, OK to "Go to Question", Yes
            // to remove, No at "Unsaved Trivia Found", OK to the saved message.
            using (Answerer a = Answer(DialogResult.Yes, DialogResult.OK, DialogResult.Yes, DialogResult.No, DialogResult.OK))
            {
                a.Before = InputName("3");
                ((ComboBox)C("cmbTriviaSet")).SelectedValue = "Capitals.db";
                Pump();
                // Previous on the first question stays there; navRecNo is 1-based.
                Press("gbtnPrevious");
                Assert.Equal("France? 1 of 3", C("txtQuestionText").Text + " " + Field<int>(tab, "navRecNo") + " of " + Field<List<Array>>(tab, "data").Count);
                Press("gbtnLast");
                Assert.Equal("Italy?", C("txtQuestionText").Text);
                Press("gbtnFirst");
                Press("gbtnNext");
                // The edit is kept because the "altered" prompt that Next raises is answered Yes,
                // as the saved file at 480 shows.
                C("txtQuestionText").Text = "Spain's capital?";
                Press("gbtnNext");
                // Clicking the record label asks which question to go to, answered "3".
                Press("lblRecords");
                Assert.Equal("Question no. 3 of 3.", C("lblRecords").Text);
                Press("gbtnRemoveQuestion");
                Assert.True(WaitUntil(() => C("lblUnSaved").Visible));
                // With the removal unsaved, leaving the tab is refused by the No answer and the
                // editor stays on tab 2.
                tabs.SelectedIndex = 0;
                Pump();
                Assert.Equal(2, tabs.SelectedIndex);
                Press("gbtnSaveTrivia");
                Assert.True(WaitUntil(() => !C("lblUnSaved").Visible));
                // After the save the tab can be left.
                tabs.SelectedIndex = 0;
                Pump();
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.Equal(new[] { "altered", "Go to Question", "remove", "Unsaved Trivia Found", "Capitals Successfully Saved" },
                    a.Texts.Select(t => new[] { "altered", "Go to Question", "remove", "Unsaved Trivia Found", "Capitals Successfully Saved" }.First(t.Contains)));
            }
            Assert.Equal(new[] { "QNo=1 QText=France? QType=Standard Media= AnswerType=BuzzIn Answer1=Paris Correct=1",
                "QNo=2 QText=Spain's capital? QType=Standard Media= AnswerType=BuzzIn Answer1=Madrid Correct=1" }, Questions("Capitals").Select(q => string.Join(" ", q)));
        }

        /// <summary>A one-sheet .xlsx (a zip of XML parts) with these rows of inline strings.</summary>
        static string WriteWorkbook(string name, params string[][] rows)
        {
            // Cells are inline strings without cell references, so no shared-strings part is
            // needed and the columns follow cell order.
            string file = Path.Combine(Home, name + ".xlsx");
            File.Delete(file);
            const string pkg = "http://schemas.openxmlformats.org/package/2006/relationships", doc = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            string sheet = string.Concat(rows.Select(r => "<row>" + string.Concat(r.Select(c => "<c t=\"inlineStr\"><is><t>" + c + "</t></is></c>")) + "</row>"));
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
                foreach (var part in new[] {
                    new[] { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                    new[] { "_rels/.rels", "<Relationships xmlns=\"" + pkg + "\"><Relationship Id=\"rId1\" Type=\"" + doc + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                    new[] { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + doc + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                    new[] { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + pkg + "\"><Relationship Id=\"rId1\" Type=\"" + doc + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                    new[] { "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + sheet + "</sheetData></worksheet>" } })
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(part[0]).Open()))
                        w.Write(part[1]);
            return file;
        }

        /// <summary>Chooses this workbook in the import dialog and presses Import (Cancel when null).</summary>
        static Func<Form, bool> ImportWorkbook(string file) => f =>
        {
            // The click is posted with BeginInvoke so it runs once the dialog's message loop is
            // going, not inside this callback.
            if (!(f is ExcelImportDialog)) return false;
            Field<TextBox>(f, "txtFileName").Text = file;
            f.BeginInvoke((Action)(() => Click(Field<Control>(f, file == null ? "gbtnCancel" : "gbtnImport"))));
            return true;
        };

        [Fact]
        public void ExcelWorkbookBecomesANewSet()
        {
            // The header names match the question's XML element names.
            string header = "QText QType Media AnswerType Answer1 Answer2 Answer3 Answer4 Correct";
            string quiz = WriteWorkbook("Pub Quiz", header.Split(' '), new[] { "2+2?", "Standard", "", "MultipleChoice", "3", "4", "5", "6", "2" },
                new[] { "Capital of Peru?", "Standard", "", "BuzzIn", "Lima", "1" });
            File.Delete(Path.Combine(GlobalVariables.TriviaPath, "Pub Quiz.db"));
            // A question row with no answers, which the import rejects as "No usable question".
            string empty = WriteWorkbook("Empty", header.Split(' '), new[] { "No answers", "Standard", "", "BuzzIn" });
            using (Answerer a = Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK))
            {
                Form dialog = null;
                // The first dialog seen is kept for the check at 527. The empty workbook is picked
                // until two messages are recorded, after which the dialog is cancelled.
                a.Before = f => { dialog = dialog ?? f; return ImportWorkbook(a.Texts.Count > 1 ? null : empty)(f); };
                Press("gbtnImportAnExcel");
                // A failed import leaves the editor without a set.
                Assert.Equal("New Trivia Set Select Trivia Set", C("gbtnNewTrivia").Text + " " + C("cmbTriviaSet").Text);
                Assert.Contains("No usable question", a.Texts[1]);
                Assert.True(dialog.IsDisposed, "left to the finalizer, the dialog that owned a message box lays out its disposed fonts and ends the program");
                Press("gbtnNewTrivia");
                a.Before = ImportWorkbook(quiz);
                Press("gbtnImportAnExcel");
                // The set takes the workbook's file name and holds both rows.
                Assert.Equal("Pub Quiz 2", C("cmbTriviaSet").Text + " " + Field<List<Array>>(tab, "data").Count);
                Press("gbtnSaveTrivia");
                Assert.Equal("Pub Quiz.db", ((ComboBox)C("cmbTriviaSet")).SelectedValue);
            }
            Assert.Equal(new[] { "QNo=1 QText=2+2? QType=Standard Media= AnswerType=MultipleChoice Answer1=3 Answer2=4 Answer3=5 Answer4=6 Correct=2",
                "QNo=2 QText=Capital of Peru? QType=Standard Media= AnswerType=BuzzIn Answer1=Lima Correct=1" }, Questions("Pub Quiz").Select(q => string.Join(" ", q)));
        }

        /// <summary>Seconds of silent 8 kHz mono 8-bit PCM with a valid RIFF header.</summary>
        internal static string WriteWav(string name, int seconds = 1)
        {
            // For seconds = 1: RIFF size 36 + 8000 = 8036, format 1 (PCM), 1 channel, 8000 samples
            // and 8000 bytes a second, block align 1, 8 bits, data 8000 zero bytes. The tags are
            // written as single-byte ASCII characters.
            string file = Path.Combine(Home, name);
            using (BinaryWriter w = new BinaryWriter(File.Create(file)))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + 8000 * seconds); w.Write("WAVEfmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
                w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8); w.Write("data".ToCharArray()); w.Write(8000 * seconds); w.Write(new byte[8000 * seconds]);
            }
            return file;
        }

        [Fact]
        public void MissingMediaIsLocatedOrKept()
        {
            // moved.wav is never created, so both questions open with their media missing.
            string song = WriteWav("song.wav"), gone = Path.Combine(Home, "moved.wav");
            // The media field is the path followed by '^'-separated settings; 583 reads only the
            // path.
            WriteSet("Songs", BuzzIn("Name it", "moved", "Media", gone + "^Music^100^0:0:0.0^00:00:01^1.00"),
                BuzzIn("Name this", "moved", "Media", gone + "^Music^100^0:0:0.0^00:00:01^1.00"));
            using (Answerer a = Answer(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes, DialogResult.Yes, DialogResult.OK, DialogResult.No))
            {
                var seen = new HashSet<Form>();
                a.Before = f =>
                {
                    if (f.Text == "Choose a Media File") // Browse's file dialog: the user types the file and presses Open
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = song;
                        f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        return true;
                    }
                    if (!(f is LocateMissingMediaDialog)) return false;
                    // The first missing-media dialog browses to song.wav; later ones cancel.
                    if (seen.Add(f)) // browses the first time; then gives up: asked whether to leave it missing
                        f.BeginInvoke((Action)(() => Click(Field<Control>(f, seen.Count == 1 ? "gbtnBrowse" : "gbtnCancel"))));
                    return true;
                };
                ((ComboBox)C("cmbTriviaSet")).SelectedValue = "Songs.db";
                Pump();
                Assert.Equal("song.wav", C("txtMedia").Text);
                Assert.Equal(3, a.Texts.Count); // the pick is taken: not asked whether the file is still missing
                Press("gbtnNext");
                Press("gbtnNext");
                // The second question keeps the missing file.
                Assert.Equal("moved.wav", C("txtMedia").Text);
                Press("gbtnSaveTrivia");
                Assert.Contains("Still Missing", a.Texts[6]);
            }
            // The first question now points at the picked file, and the second still at the
            // missing one.
            Assert.Equal(new[] { song, gone }, Questions("Songs").Select(q => q[3].Split('=', '^')[1]));
        }

        [Fact]
        public void MediaSettingsAreWrittenIntoTheQuestion()
        {
            // shown records what the settings dialog displays the first time it opens.
            string song = WriteWav("tune.wav"), shown = null;
            File.Delete(Path.Combine(GlobalVariables.TriviaPath, "Tunes.db")); // left by an earlier run
            Functions.LoadTriviaFiles((ComboBox)C("cmbTriviaSet"), "Select Trivia Set");
            using (Answerer a = Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK))
            {
                a.Before = f =>
                {
                    if (f.Text == "Supported Media") // the folder button's file dialog: the user types the file and presses Open
                    {
                        // The empty combo of the file dialog is its file-name box.
                        f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = song;
                        f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        return true;
                    }
                    // InputName is called anew each time, so every input box gets "Tunes".
                    if (!(f is MediaSettingsDialog)) return InputName("Tunes")(f);
                    // Only the first settings dialog is driven.
                    if (shown != null) return true;
                    shown = Field<Control>(f, "txtFileName").Text + " " + Field<Control>(f, "txtDuration").Text;
                    SeekBar bar = Field<SeekBar>(f, "sbMedia");
                    bar.UpperLimit = 0.8f;
                    // Limits are fractions of the length: 0.05 of the 1-second file is the
                    // 0:0:0.050 start saved at 623.
                    bar.LowerLimit = bar.Value = 0.05f;
                    Call(f, "sbMedia_Seek", SeekBar.SeekFlag.Start); // as the seek bar raises it when the user drags its ends
                    Call(f, "sbMedia_Seek", SeekBar.SeekFlag.End);
                    Field<MyTrackBar.MyTrackBar>(f, "mtbVolume").ActValue = 60;
                    Field<NumericUpDown>(f, "nudPlaySpeed").Value = 1.25M;
                    // Play, restart and save are posted so they run after the dialog is showing.
                    f.BeginInvoke((Action)(() => { Click(Field<Control>(f, "gbtnPlayPause")); Click(Field<Control>(f, "gbtnRestart")); Click(Field<Control>(f, "gbtnSave")); }));
                    return true;
                };
                Press("gbtnNewTrivia");
                C("txtQuestionText").Text = "Name this tune";
                ((ComboBox)C("cmbQuestionType")).SelectedItem = "Media";
                Press("gbtnFolder");
                Press("gbtnEdit");
                Press("gbtnSaveTrivia");
            }
            // The dialog shows the file's name and its 1-second length.
            Assert.Equal("tune.wav 0:0:1.000", shown);
            Assert.Equal("Media=" + song + "^Music^60^0:0:0.050^0:0:0.750^1.25", Questions("Tunes")[0][3]);
        }

        /// <summary>Presses the program's input box Cancel.</summary>
        static bool CancelName(Form f)
        {
            if (f.Name != "frmInputForm") return false;
            f.Controls.OfType<Button>().First(b => b.Name == "btnCancel").PerformClick();
            return true;
        }

        [Fact]
        public void FailedSaveKeepsTheQuestions()
        {
            TabControl tabs = Field<TabControl>(main, "tabControlMain");
            // Three Yes answers: save when New is pressed, save on Exit, and the third prompt the
            // test raises.
            using (Answerer a = Answer(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes))
            {
                a.Before = CancelName; // asked to save, the user gives no name
                Press("gbtnNewTrivia");
                Fill("Capital of Chile?", "BuzzIn", 1, "Santiago");
                // New with an unsaved question asks to save. With the name cancelled, the question
                // stays.
                Press("gbtnNewTrivia");
                Assert.Equal("1 Capital of Chile?", Field<List<Array>>(tab, "data").Count + " " + C("txtQuestionText").Text);
                Press("gbtnExit");
                // Exit asks the same, and after the cancelled name the editor stays on tab 2.
                Assert.Equal("1 Capital of Chile? 2", Field<List<Array>>(tab, "data").Count + " " + C("txtQuestionText").Text + " " + tabs.SelectedIndex);
                Assert.Equal(4, a.Texts.Count);
            }
        }

        [Fact]
        public void RemovingQuestionsMarksTheSetUnsavedAndHidesRemoveWhenNoneIsLeft()
        {
            WriteSet("Rivers", BuzzIn("Longest river?", "Nile"), BuzzIn("River of Paris?", "Seine"));
            // Two Yes answers confirm the two removals.
            using (Answer(DialogResult.Yes, DialogResult.Yes))
            {
                ((ComboBox)C("cmbTriviaSet")).SelectedValue = "Rivers.db";
                Pump();
                Press("gbtnLast");
                Press("gbtnRemoveQuestion");
                Assert.True(WaitUntil(() => C("lblUnSaved").Visible));
                Press("gbtnRemoveQuestion");
                Pump(1500); // the editor's check runs each second
                // Both questions are gone and Remove is hidden.
                Assert.Empty(Field<List<Array>>(tab, "data"));
                Assert.False(C("gbtnRemoveQuestion").Visible);
            }
        }

        [Fact]
        public void SetKeptInTheListKeepsItsQuestions()
        {
            WriteSet("Oceans", BuzzIn("Largest ocean?", "Pacific"), BuzzIn("Ocean east of Africa?", "Indian"));
            ComboBox sets = (ComboBox)C("cmbTriviaSet");
            sets.SelectedValue = "Oceans.db";
            Pump();
            Press("gbtnNext");
            // OnMouseDown is protected, so it is called by reflection. The list is then closed
            // without a new choice, and the loaded questions and position are kept.
            Call(sets, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); // opens the list; the user keeps the set
            Pump();
            sets.DroppedDown = false;
            Pump();
            Assert.Equal("2 Ocean east of Africa? Question no. 2 of 2.", Field<List<Array>>(tab, "data").Count + " " + C("txtQuestionText").Text + " " + C("lblRecords").Text);
        }

        [Fact]
        public void RecordLabelClickedWhileItShowsStatusText()
        {
            using (Answerer a = Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK))
            {
                // "Rock & Pop" is taken as the name. The empty second name answers the Go to
                // Question prompt at 694.
                a.Before = InputName("Rock & Pop", "");
                Press("gbtnNewTrivia");
                Fill("Band of Freddie Mercury?", "BuzzIn", 1, "Queen");
                Press("gbtnSaveTrivia"); // the name is taken but the set cannot be written under it
                // The label shows status text, not a record number, yet clicking it still asks
                // which question to go to.
                Assert.Equal("Creating a New Trivia Set.", C("lblRecords").Text);
                Press("lblRecords");
                Assert.Equal(3, a.Texts.Count);
                Assert.Contains("Go to Question", a.Texts[2]);
                // The empty answer leaves the shown question in place.
                Assert.Equal("Band of Freddie Mercury?", C("txtQuestionText").Text);
            }
        }

        /// <summary>The folder button's file dialog: the user types the file, chooses the filter at that index and presses Open.</summary>
        static bool PickMedia(Form f, string file, int filter)
        {
            if (f.Text != "Supported Media") return false;
            // The filter list is the DropDownList combo and the file-name box is the DropDown one.
            f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = filter;
            f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            return true;
        }

        [Fact]
        public void VideoThePlayerCannotPlayIsPickedAndItsSettingsOpen()
        {
            string clip = Path.Combine(Home, "clip.mp4"), shown = null;
            // A text file with a video extension, so the player cannot play it.
            File.WriteAllText(clip, "not a video");
            using (Answerer a = Answer(DialogResult.OK, DialogResult.OK))
            {
                a.Before = f =>
                {
                    if (PickMedia(f, clip, 1)) return true;
                    if (!(f is MediaSettingsDialog) || shown != null) return false;
                    SeekBar bar = Field<SeekBar>(f, "sbMedia");
                    shown = Field<Control>(f, "txtFileName").Text + " " + bar.LowerLimit + " " + bar.UpperLimit;
                    f.BeginInvoke((Action)(() => Click(Field<Control>(f, "gbtnClose"))));
                    return true;
                };
                Press("gbtnNewTrivia");
                C("txtQuestionText").Text = "Name this film";
                ((ComboBox)C("cmbQuestionType")).SelectedItem = "Media";
                Press("gbtnFolder");
                Assert.Equal("clip.mp4", C("txtMedia").Text);
                Press("gbtnEdit");
                Assert.Equal(2, a.Texts.Count); // closed without being asked to save unchanged settings
            }
            // For a file it cannot play, the dialog shows the full range: lower limit 0, upper
            // limit 1.
            Assert.Equal("clip.mp4 0 1", shown);
        }
    }
}
