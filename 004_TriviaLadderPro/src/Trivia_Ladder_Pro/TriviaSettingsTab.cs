/*
 * Edits trivia question sets kept as XML files under GlobalVariables.TriviaPath, holding the open
 * set in memory as a list of string arrays, one per question. ShowRecords copies a stored array
 * onto the form. AddQuestion and UpdateQuestion build an array back from the form, and
 * isTriviaSlideAltered compares the two to decide when to ask before the user moves away.
 * ShowSelectedTriviaSet loads a file into the list, SaveTriviaFile writes the whole list back, and
 * isTriviaFileSaved, polled by a one-second timer, compares the list with the file on disk to
 * drive the unsaved marker. The navigation, add, remove, import and exit handlers share the fields
 * data, navRecNo, RecordNumber, isAdd and MediaSettings, and LoadComboBoxes, run when the form is
 * shown, must come before anything that reads the question or answer type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Trivia_Ladder_Pro.AppCode;
using Trivia_Ladder_Pro.Properties;
using Vlc.DotNet.Core.Medias;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Throughout, the code treats cmbTriviaSet in three ways: a SelectedValue of "" means no file
    /// is chosen, a SelectedIndex above 0 means a file from disk is loaded, and the Text "Select
    /// Trivia Set" marks the placeholder entry that nothing may be saved under.
    /// </summary>
    public class TriviaSettingsTab : Form
    {
        /// <summary>
        /// Each element is a string[] cast back on use: [0] question number, [1] question text, [2]
        /// question type, [3] media settings or "", [4] answer type, then the answers, and last the
        /// correct answer number. The length is the answer count plus 6, so a MultipleChoice
        /// question with 4 answers has length 10, with answers at 5 to 8 and the correct number at
        /// 9.
        /// </summary>
        private List<Array> data = new List<Array>();
        /// <summary>
        /// Reset to data.Count after each add, load, removal and import; AddQuestion numbers a new
        /// record RecordNumber + 1, and the navigation handlers compare navRecNo with it to tell
        /// the blank add slot from a stored record.
        /// </summary>
        private int RecordNumber = 0;
        /// <summary>
        /// Full path of the media file for the question on screen; AddQuestion and UpdateQuestion
        /// refuse a Media question while it is "".
        /// </summary>
        private string mediaPath = "";
        /// <summary>
        /// Set to "Music", "Video" or "Image" from the file dialog's filter or from a stored
        /// settings string, and used to preselect the filter and to block the settings editor for
        /// images.
        /// </summary>
        private string mediaType = "";
        /// <summary>
        /// One-based number of the question on screen, so its record is data[navRecNo - 1]; it is
        /// one past the last stored record while the form holds a new question that has not been
        /// stored yet.
        /// </summary>
        private int navRecNo = 0;
        /// <summary>
        /// True while the form holds a new question meant to be appended; gbtnNext_Click and
        /// gbtnSaveTrivia_Click append the form contents instead of updating a stored record when
        /// it is set.
        /// </summary>
        private bool isAdd = false;
        /// <summary>
        /// Designer height of the media row, captured when the form is shown, so a Media question
        /// can restore it after a Standard question has collapsed the row to 0.
        /// </summary>
        private int mediaRowHeight = 0;
        /// <summary>
        /// Caret-separated settings for the current media, in the order
        /// path^type^volume^start^runtime^speed, or "" when none; AddQuestion and UpdateQuestion
        /// copy it into element [3] of a Media question.
        /// </summary>
        private string MediaSettings = "";

        /// <summary>
        /// After the designer layout is built, the outer margin columns 0 and 3 and rows 0 and 6
        /// are narrowed to 20 each from the designer's 30, 35, 31 and 31; the styles exist only
        /// once InitializeComponent has run.
        /// </summary>
        public TriviaSettingsTab()
        {
            InitializeComponent();
            tlpContainer.ColumnStyles[0].Width = 20;
            tlpContainer.ColumnStyles[3].Width = 20;
            tlpContainer.RowStyles[0].Height = 20;
            tlpContainer.RowStyles[6].Height = 20;
        }

        /// <summary>
        /// Runs once a second while a real file is selected and updates which buttons and markers
        /// show; each tick reloads and parses the file through isTriviaFileSaved.
        /// </summary>
        private void timerCheckUnsavedTrivia_Tick(object sender, EventArgs e)
        {
            if (data.Count > 0)
            {
                pnlNavigation.Visible = true;
                gbtnRemoveQuestion.Visible = true;

                // The marker shows only when the in-memory list differs from the file as judged by
                // isTriviaFileSaved.
                if (!isTriviaFileSaved())
                {
                    lblUnSaved.Visible = true;
                }
                else
                {
                    lblUnSaved.Visible = false;
                }
            }
            else
            {
                pnlNavigation.Visible = false;
                gbtnRemoveQuestion.Visible = false;
            }

            // Importing from Excel is offered only while no file from disk is selected.
            if(cmbTriviaSet.SelectedIndex > 0)
            {
                gbtnImportAnExcel.Visible = false;
            }
            else
            {
                gbtnImportAnExcel.Visible = true;
            }

            // This block runs after the first one, so it decides the remove button's final state:
            // hidden in add mode, where navRecNo points past the stored records and there is
            // nothing to remove.
            if(!isAdd && data.Count > 0)
            {
                gbtnRemoveQuestion.Visible = true;
            }
            else
            {
                gbtnRemoveQuestion.Visible = false;
            }


            // Forces the form to repaint so the visibility changes appear at once.
            Refresh();
        }

        private void frmSetTrivia_Load(object sender, EventArgs e)
        {
            // Fills the set list with the files on disk and the placeholder text that the rest of
            // the code checks for.
            Functions.LoadTriviaFiles(cmbTriviaSet, "Select Trivia Set");
            // One-second polling interval; the timer stays stopped until
            // cmbTriviaSet_SelectedIndexChanged starts it for a real file.
            timerCheckUnsavedTrivia.Interval = 1000;
            timerCheckUnsavedTrivia.InitializeLifetimeService();
            timerCheckUnsavedTrivia.Enabled = false;
            timerCheckUnsavedTrivia.Stop();
        }

        /// <summary>
        /// Lets other code read or choose the set by its value; setting a value that matches a file
        /// selects it, which runs cmbTriviaSet_SelectedIndexChanged and loads that file.
        /// </summary>
        public string SetTriviaName
        {
            get { return cmbTriviaSet.SelectedValue.ToString(); }
            set
            {
                cmbTriviaSet.SelectedValue = value;

                // For "", a throwaway one-second timer is created whose first Tick stops and
                // disposes it; it has no other effect.
                if (value == "")
                {
                    System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();
                    tm.Interval = 1000;
                    tm.Enabled = true;
                    tm.Start();
                    tm.Tick += (object sender, EventArgs e) =>
                    {
                        tm.Stop();
                        tm.Dispose();
                    };
                }
            }
        }

        /// <summary>
        /// Returns false when the in-memory list differs from the file on disk and true in all
        /// other cases, including when no file is selected or the file cannot be read.
        /// </summary>
        private bool isTriviaFileSaved()
        {
            bool returnValue = true;

            try
            {
                // Index 0 is the placeholder, so a new or unnamed set is reported as saved here;
                // CheckIfTriviaSaved adds its own checks for that case.
                if(cmbTriviaSet.SelectedIndex > 0)
                {
                    XmlDocument xdoc = new XmlDocument();
                    string path = Path.Combine(GlobalVariables.TriviaPath, cmbTriviaSet.SelectedValue.ToString());

                    xdoc.Load(path);

                    // The root element is the file name without extension with spaces turned into
                    // underscores, the same name SaveTriviaFile gives the root, so "My Set.db" is
                    // queried as /My_Set/Questions.
                    string root = Path.GetFileNameWithoutExtension(path).Replace(" ", "_");

                    string expression = "/" + root + "/Questions";

                    int RecordCount = xdoc.SelectNodes(expression).Count;

                    // A different number of Questions elements than stored arrays means records
                    // were added or removed since the last save.
                    if (data.Count != RecordCount) //If data has more or fewer,the Triva file must be unsaved.
                    {
                        returnValue = false;
                    }
                    else
                    {
                        returnValue = true;

                        int Ctrl = 0;

                        // Ctrl pairs the nth Questions element with data[Ctrl], so the order of
                        // records matters even though the values inside a record are not compared
                        // by position.
                        foreach (XmlElement xe in xdoc.SelectNodes(expression))
                        {
                            string[] singleNode = (string[])data[Ctrl];

                            foreach (XmlNode node in xe)
                            {
                                string xmlValue = node.InnerText;

                                // Each child value only has to appear somewhere in the matching
                                // array: an XML record with answers "Paris","Rome" matches an
                                // array holding "Rome","Paris" in the same slots, so such a swap
                                // reads as saved.
                                if (singleNode.Contains(xmlValue))
                                {
                                    returnValue = true;
                                }
                                else if (!singleNode.Contains(xmlValue))
                                {
                                    returnValue = false;
                                    break;
                                }
                            }

                            if (!returnValue)
                            {
                                break;
                            }

                            Ctrl++;
                        }
                    }

                }
                else
                {
                    returnValue = true;
                }
            }
            catch
            {
                // Any exception while loading or comparing, such as a missing file, counts as
                // saved, so the unsaved marker stays hidden.
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Stores whatever the form holds (a new question or edits to the shown one) into data,
        /// asks for a file name when the set has none, writes the whole list with SaveTriviaFile
        /// and then redisplays the current question.
        /// </summary>
        private void gbtnSaveTrivia_Click(object sender, EventArgs e)
        {
            string[] singleNode = null;


            // With an empty form and stored records, the last record is taken out and held in
            // singleNode; unless a later branch replaces singleNode, the append below puts the
            // same array back, so the list keeps its length.
            if (txtQuestionText.Text== "" && data.Count > 0)
            {
                isAdd = false;

                singleNode = (string[])data[data.Count - 1];

                data.RemoveAt(data.Count - 1);
                navRecNo--;
                
            }

            // With records already stored, add mode appends the form as a new question; otherwise
            // the shown record is overwritten, but only when the form differs from it.
            if (RecordNumber > 0)
            {
                if (isAdd)
                {
                    singleNode = AddQuestion(sender, e);
                    isAdd = false;
                }
                else
                {
                    if (isTriviaSlideAltered(navRecNo))
                    {
                        UpdateQuestion(sender, e);
                    }
                }
            }
            else if(RecordNumber == 0)
            {
                singleNode = AddQuestion(sender, e);
                isAdd = false;
            }

            if (singleNode != null)
            {
                data.Add(singleNode);

                // A new set has no SelectedValue yet, so a file name is asked for before anything
                // is written.
                if (cmbTriviaSet.SelectedValue.ToString() == "")
                {
                    cmbTriviaSet.SelectedValue = "";
                    GetNewFileName();
                }

                RecordNumber = data.Count;
            }
            else if (navRecNo > RecordNumber || RecordNumber == 0)
            {
                isAdd = true;
            }

            // Records exist but the combo still shows the placeholder, so a name is needed before
            // SaveTriviaFile will write anything.
            if (singleNode == null && data.Count > 0 && cmbTriviaSet.Text == "Select Trivia Set")
            {
                GetNewFileName();
            }

            // The path is the combo text plus ".db", so the name typed in GetNewFileName becomes
            // the file name; System.IO.Path is spelled out because the local variable is named
            // Path.
            string Path = System.IO.Path.Combine(GlobalVariables.TriviaPath, cmbTriviaSet.Text + ".db");

            bool fileSaved = SaveTriviaFile(Path);

            if (fileSaved)
            {
                // Index 0 here means the file did not exist before this save, so the list is
                // reloaded to include it and the new file is selected by its value; that selection
                // runs cmbTriviaSet_SelectedIndexChanged, which reloads the set from disk and
                // starts the polling timer.
                if (cmbTriviaSet.SelectedIndex == 0)
                {
                    string file = cmbTriviaSet.Text;
                    gbtnNewTrivia.Text = "New Trivia Set";
                    cmbTriviaSet.Enabled = true;
                    Functions.LoadTriviaFiles(cmbTriviaSet, "Select Trivia Set");
                    cmbTriviaSet.SelectedValue = file + ".db";
                    cmbTriviaSet.DropDownStyle = ComboBoxStyle.DropDownList;
                }

                ShowInformation("Trivia File Successfully Saved.", Color.Green);
            }
            else if (!fileSaved)
            {
                ShowInformation("Error! Could not save the Trivia Set.", Color.Red);
            }

            // Redisplays the current question; when navRecNo is past the stored records,
            // ShowRecords returns false and the form keeps what it shows.
            ShowRecords(navRecNo);
        }

        /// <summary>
        /// Asks for a name for a new set and, when it is accepted, puts the combo into a state
        /// where its Text is that name and the new-set button reads "Discard". Nothing is written
        /// to disk here.
        /// </summary>
        private void GetNewFileName()
        {
            string FileName = Special.InputBox(
                                                    this,
                                                    "Empty!",
                                                    GlobalVariables.ApplicationName,
                                                    "New Trivia Set Name.",
                                                    "Porvide a Name:",
                                                    ""
                                                );

            // The first argument passed to Special.InputBox is "Empty!", and a result equal to it
            // returns without changing anything, while an empty result gets the blank-name
            // message.
            if (FileName != "Empty!" && string.IsNullOrEmpty(FileName))
            {
                MessageBox.Show(
                                    this,
                                    "Trivia Set File Name Cann't be Blank.",
                                    GlobalVariables.ApplicationName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );

                return;
            }
            else if (FileName == "Empty!")
            {
                return;
            }
            else if (!string.IsNullOrEmpty(FileName))
            {
                // The name later becomes the XML root element name in SaveTriviaFile, and an XML
                // element name cannot begin with a digit.
                if (Functions.IsNumeric(FileName.Substring(0, 1)))
                {
                    MessageBox.Show(
                                    this,
                                    "Trivia Set File Name Can't contain number at the beginning.",
                                    GlobalVariables.ApplicationName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );

                    return;
                }
                else
                {
                    string path = System.IO.Path.Combine(GlobalVariables.TriviaPath, FileName + ".db");

                    // An existing file name is refused and the prompt is shown again by a nested
                    // call; each refused name adds one level of recursion that simply returns
                    // afterwards.
                    if (File.Exists(path))
                    {
                        MessageBox.Show(
                                        this,
                                        "A Trivia Set by name " + FileName + ", already exists please provide a new name.",
                                        GlobalVariables.ApplicationName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information
                                    );

                        GetNewFileName();

                        return;
                    }

                    // DropDown style lets the combo show a name that is not in its list, and
                    // disabling it keeps the user from switching sets before the new one is saved.
                    cmbTriviaSet.DropDownStyle = ComboBoxStyle.DropDown;
                    cmbTriviaSet.Text = FileName;
                    cmbTriviaSet.Enabled = false;
                    cmbTriviaSet.SelectedValue = "";
                    // gbtnNewTrivia_Click reads this text to choose its Discard branch.
                    gbtnNewTrivia.Text = "Discard";
                    lblRecords.Text = "Creating a New Trivia Set.";
                    lblRecords.Refresh();
                }
            }
        }

        /// <summary>
        /// Builds an XML document from every array in data and saves it to FileName, returning true
        /// only when the file was written. It returns false for the placeholder name, for an empty
        /// list and on any exception, and in the last two cases it shows a message.
        /// </summary>
        private bool SaveTriviaFile(string FileName)
        {
            bool returnValue = false;
            int startValueCount = 6;
            int firstAnswerIndex = startValueCount - 1;

            try
            {

                // The placeholder text means no name was chosen, so nothing is written and no
                // message is shown; gbtnSaveTrivia_Click reports the failure itself.
                if(cmbTriviaSet.Text == "Select Trivia Set")
                {
                    returnValue = false;
                }
                else
                {
                    if(data.Count > 0)
                    {
                        XmlDocument xdoc = new XmlDocument();
                        XmlNode declaration = xdoc.CreateXmlDeclaration("1.0", "UTF-8", "");
                        xdoc.AppendChild(declaration);
                        // The root element takes the combo text with spaces turned into
                        // underscores; the loaders rebuild the same name from the file name, which
                        // gbtnSaveTrivia_Click also takes from the combo text.
                        XmlNode root = xdoc.CreateElement(cmbTriviaSet.Text.Replace(" ", "_"));
                        xdoc.AppendChild(root);

                        foreach (var item in data)
                        {
                            // Record No.
                            XmlNode Questions = xdoc.CreateElement("Questions");
                            // The number goes into a No attribute and also into the QNo child; the
                            // loaders read only child elements, so it is the QNo child that comes
                            // back as element [0].
                            XmlAttribute RecordNo = xdoc.CreateAttribute("No");
                            RecordNo.Value = item.GetValue(0).ToString();
                            Questions.Attributes.Append(RecordNo);
                            root.AppendChild(Questions);

                            XmlNode QNo = xdoc.CreateElement("QNo");
                            QNo.AppendChild(xdoc.CreateTextNode(item.GetValue(0).ToString()));
                            Questions.AppendChild(QNo);

                            XmlNode QText = xdoc.CreateElement("QText");
                            QText.AppendChild(xdoc.CreateTextNode(item.GetValue(1).ToString()));
                            Questions.AppendChild(QText);

                            XmlNode QType = xdoc.CreateElement("QType");
                            QType.AppendChild(xdoc.CreateTextNode(item.GetValue(2).ToString()));
                            Questions.AppendChild(QType);

                            XmlNode Media = xdoc.CreateElement("Media");
                            Media.AppendChild(xdoc.CreateTextNode(item.GetValue(3).ToString()));
                            Questions.AppendChild(Media);

                            XmlNode AnswerType = xdoc.CreateElement("AnswerType");
                            AnswerType.AppendChild(xdoc.CreateTextNode(item.GetValue(4).ToString()));
                            Questions.AppendChild(AnswerType);

                            // Answers counts the slots between the five leading fields and the
                            // final correct-answer slot; an array of length 10 gives Answer1 to
                            // Answer4 from indexes 5 to 8.
                            int Answers = (item.Length - startValueCount);
                            int Ctrl = 0;
                            for (Ctrl = 0; Ctrl < Answers; Ctrl++)
                            {
                                XmlNode Answer = xdoc.CreateElement("Answer" + (Ctrl + 1));
                                Answer.AppendChild(xdoc.CreateTextNode(item.GetValue(Ctrl + firstAnswerIndex).ToString()));
                                Questions.AppendChild(Answer);
                            }

                            //Correct Answer

                            XmlNode Correct = xdoc.CreateElement("Correct");
                            // After the loop Ctrl equals Answers, so this reads index Length - 1,
                            // the correct answer number (9 in the length-10 example).
                            Correct.AppendChild(xdoc.CreateTextNode(item.GetValue(Ctrl + firstAnswerIndex).ToString()));
                            Questions.AppendChild(Correct);
                        }

                        // XmlDocument.Save replaces any existing file at the path with the full
                        // list.
                        xdoc.Save(FileName);
                        returnValue = true;

                        MessageBox.Show(
                                        this,
                                        "Trivia File " + cmbTriviaSet.Text + " Successfully Saved.",
                                        GlobalVariables.ApplicationName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information
                                    );
                    }
                    else
                    {
                        MessageBox.Show(
                                        this,
                                        "No question(s) available to be saved.",
                                        GlobalVariables.ApplicationName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk
                                    );

                        returnValue = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                                this,
                                "Error! Could not save the Trivia Set : " + ex.Message,
                                GlobalVariables.ApplicationName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error
                            );

                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Sets the status line's text and color and repaints it at once, so the message shows even
        /// while the UI thread then sleeps; CheckIfTriviaSaved parses the last word of this text as
        /// a question number.
        /// </summary>
        private void ShowInformation(string information, Color textColor)
        {
            alblInformation.Text = information;
            alblInformation.ForeColor = textColor;
            // Without the immediate repaint, a message followed by Thread.Sleep would not appear
            // until the pause ended.
            alblInformation.Refresh();
        }

        /// <summary>
        /// Offers to store edits to the shown question, then jumps to question 1 and leaves add
        /// mode.
        /// </summary>
        private void gbtnFirst_Click(object sender, EventArgs e)
        {

            // isTriviaSlideAltered returns false for the blank add slot, so a new unstored
            // question is left behind without a prompt.
            if(isTriviaSlideAltered(navRecNo))
            {
                DialogResult SaveCurrentQuestion = MessageBox.Show(
                                                                        this,
                                                                        "This Trivis Slide is altered." + "\n" +
                                                                        "Do you want to update this Trivia question?",
                                                                        GlobalVariables.ApplicationName,
                                                                        MessageBoxButtons.YesNo,
                                                                        MessageBoxIcon.Question
                                                                    );

                if (SaveCurrentQuestion == DialogResult.Yes)
                {
                    UpdateQuestion(sender, e);
                }
            }

            // ShowRecords then resets navRecNo from the first record's stored number.
            navRecNo = 1;
           
            ShowRecords(navRecNo);

            isAdd = false;
        }

        /// <summary>
        /// Offers to store edits, stores a new question typed into the blank add slot, then moves
        /// back one question without going below 1.
        /// </summary>
        private void gbtnPrevious_Click(object sender, EventArgs e)
        {
            isAdd = false;

            if (isTriviaSlideAltered(navRecNo))
            {
                DialogResult SaveCurrentQuestion = MessageBox.Show(
                                                                            this,
                                                                            "This Trivis Slide is altered." + "\n" +
                                                                            "Do you want to update this Trivia question?",
                                                                            GlobalVariables.ApplicationName,
                                                                            MessageBoxButtons.YesNo,
                                                                            MessageBoxIcon.Question
                                                                        );
                
                if (SaveCurrentQuestion == DialogResult.Yes)
                {
                    UpdateQuestion(sender, e);
                }
            }

            // On the blank add slot with text typed: with 3 records and navRecNo 4, a successful
            // add makes 4 records and navRecNo 5, and the decrement below then shows question 4.
            if (navRecNo > RecordNumber && txtQuestionText.Text != "")
            {
                string[] singleNode = AddQuestion(sender, e);

                if(singleNode != null)
                {
                    data.Add(singleNode);

                    RecordNumber = data.Count;
                    navRecNo = RecordNumber + 1;
                }

                // When AddQuestion refuses the form, navRecNo is raised so that the decrement
                // below brings it back to the add slot, and add mode stays on.
                if(singleNode == null)
                {
                    navRecNo++;
                    isAdd = true;
                }
                
            }

            navRecNo--;
            
            // Values at or below 1 are clamped so ShowRecords never gets 0.
            if (navRecNo > 1)
            {
               
                ShowRecords(navRecNo);
            }
            else
            {
                navRecNo = 1;
                ShowRecords(navRecNo);
            }
        }

        /// <summary>
        /// Offers to store edits, then moves forward one question. Past the last record, a first
        /// press clears the form into add mode and a second press stores it and opens the next
        /// blank slot.
        /// </summary>
        private void gbtnNext_Click(object sender, EventArgs e)
        {
            // navRecNo is raised first, so the question on screen is navRecNo - 1 when checked for
            // changes.
            navRecNo++;

            if (isTriviaSlideAltered(navRecNo - 1))
            {
                               
                DialogResult SaveCurrentQuestion = MessageBox.Show(
                                                                            this,
                                                                            "This Trivis Slide is altered." + "\n" +
                                                                            "Do you want to update this Trivia question?",
                                                                            GlobalVariables.ApplicationName,
                                                                            MessageBoxButtons.YesNo,
                                                                            MessageBoxIcon.Question
                                                                        );

                if (SaveCurrentQuestion == DialogResult.Yes)
                {
                    // Going back to the question on screen makes UpdateQuestion write to it; the
                    // ShowRecords below then shows that same question, so answering Yes saves
                    // without moving on.
                    navRecNo--;
                    UpdateQuestion(sender, e);
                }

            }

            // ShowRecords returns false when navRecNo is past the stored records, which is how the
            // end of the list is detected.
            bool isAnyData = ShowRecords(navRecNo);

            if (!isAnyData)
            {
                // First arrival past the end: the form is cleared, keeping the answer type, and
                // add mode begins.
                if (!isAdd)
                {
                    CleanQuestion(cmbAnswerType.SelectedIndex);
                    isAdd = true;
                    ShowInformation("Add Question No. " + navRecNo.ToString(), Color.DarkGreen);
                    // Blocks the UI thread for one second with the status message already painted.
                    Thread.Sleep(1000);
                    FocusQuestionText();
                }
                else if (isAdd)
                {
                    // Already in add mode, so the form is taken as the new question; when
                    // AddQuestion refuses it, its message has already been shown and add mode
                    // stays on.
                    string[] singleNode = AddQuestion(sender, e);

                    if (singleNode != null)
                    {
                        data.Add(singleNode);

                        RecordNumber = data.Count;
                        navRecNo = RecordNumber;
                        ShowInformation("Added Question No. " + navRecNo.ToString(), Color.OrangeRed);
                        Thread.Sleep(1000);
                        lblRecords.Text = "Question no. " + navRecNo.ToString() + " of " + RecordNumber.ToString() + ".";
                        lblRecords.Refresh();
                        isAdd = false;
                        // The nested call moves past the record just added; because isAdd is now
                        // false, it clears the form into add mode for the following question.
                        gbtnNext_Click(sender, e);
                    }
                    else
                    {
                        isAdd = true;
                    }
                }
            }
        }

        /// <summary>
        /// Offers to store edits, then shows the last stored record and leaves add mode.
        /// </summary>
        private void gbtnLast_Click(object sender, EventArgs e)
        {
            if (isTriviaSlideAltered(navRecNo))
            {
                DialogResult SaveCurrentQuestion = MessageBox.Show(
                                                                        this,
                                                                        "This Trivis Slide is altered." + "\n" +
                                                                        "Do you want to update this Trivia question?",
                                                                        GlobalVariables.ApplicationName,
                                                                        MessageBoxButtons.YesNo,
                                                                        MessageBoxIcon.Question
                                                                    );
                
                if (SaveCurrentQuestion == DialogResult.Yes)
                {
                    UpdateQuestion(sender, e);
                }
            }

            // An empty list gives 0, for which ShowRecords fails and the form keeps what it shows.
            navRecNo = data.Count;

            isAdd = false;

            ShowRecords(navRecNo);
        }

        /// <summary>
        /// Returns true when the form differs from the stored record RecNo in any field or in
        /// answer count. The comparison array is built the same way AddQuestion builds one, but
        /// without validation.
        /// </summary>
        private bool isTriviaSlideAltered(int RecNo)
        {
            bool returnValue = false;
           
            try
            {
                int AnswerCount = AnswerStrings().Count;
                int startValueCount = 6;
                int firstAnswerIndex = startValueCount - 1;
                string[] singleNode = new string[AnswerCount + startValueCount];
                int Ctrl = 0;
                int i;

                // The stored number is reused so that the number field alone never causes a
                // difference.
                singleNode[0] = RecNo.ToString();
                singleNode[1] = txtQuestionText.Text;
                singleNode[2] = cmbQuestionType.Text;
                // Element [3] is always taken from MediaSettings here, while AddQuestion and
                // UpdateQuestion put "" there for Standard questions.
                singleNode[3] = MediaSettings;
                singleNode[4] = cmbAnswerType.Text;

                for (Ctrl = 0; Ctrl < AnswerCount; Ctrl++)
                {
                    singleNode[Ctrl + firstAnswerIndex] = AnswerStrings()[Ctrl];
                }

                singleNode[Ctrl + firstAnswerIndex] = CorrectAnswerNumber().ToString();

                // A RecNo outside 1 to data.Count throws here and the catch returns false, so the
                // blank add slot never counts as altered.
                string[] savedNode = (string[])data[RecNo - 1];

                // Different lengths mean answers were added or removed or the answer type changed;
                // switching a stored BuzzIn (length 7) to MultipleChoice (length 10) reports a
                // change without comparing values.
                if (savedNode.Length != singleNode.Length)
                {
                    returnValue = true;
                    return returnValue;
                }
                else
                {
                    returnValue = false;
                    for (i = 0; i < savedNode.Length; i++)
                    {
                        if (savedNode[i] != singleNode[i])
                        {
                            returnValue = true;
                            return returnValue;
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }
                }
            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// The media row height must be read before LoadComboBoxes selects Standard, since that
        /// selection runs cmbQuestionType_SelectedIndexChanged, which collapses the row to 0.
        /// </summary>
        private void frmSetTrivia_Shown(object sender, EventArgs e)
        {
            mediaRowHeight = (int)tlpContainer1.RowStyles[3].Height;
            LoadComboBoxes();
            // LoadComboBoxes has just filled the answer types, so the current index is valid to
            // pass on.
            CleanQuestion(cmbAnswerType.SelectedIndex);
            ShowInformation("Add Question No. 1", Color.DarkGreen);
            FocusQuestionText();
        }

        /// <summary>
        /// Its behavior depends on the button text: "New Trivia Set" offers to save the current set
        /// and then empties the form in add mode, and "Discard", set while an unnamed or imported
        /// set is being built, throws that set away after confirming.
        /// </summary>
        public void gbtnNewTrivia_Click(object sender, EventArgs e)
        {

            if(gbtnNewTrivia.Text == "New Trivia Set")
            {
                if (!CheckIfTriviaSaved)
                {
                    DialogResult SaveNewTrivia = MessageBox.Show(
                                                                        this,
                                                                        "Do you want to save " + cmbTriviaSet.Text + " with " + data.Count.ToString() + " trivia(s)?" + "\n" +
                                                                        "Click 'Yes' to save this Trivia File and Create a New Trivia Set." + "\n" +
                                                                        "OR" + "\n" +
                                                                        "Click 'No' to Discard it and Create a New Trivia Set.",
                                                                        GlobalVariables.ApplicationName,
                                                                        MessageBoxButtons.YesNo,
                                                                        MessageBoxIcon.Question
                                                                    );

                    if (SaveNewTrivia == DialogResult.Yes)
                    {
                        gbtnSaveTrivia_Click(sender, e);
                        // When the save did not happen, for example because the name prompt was
                        // refused or a question failed validation, the new set is not started.
                        if (!CheckIfTriviaSaved) { return; }
                    }
                }

                // The list and counters restart at zero and isAdd is set, so the next Save or Next
                // stores the form as question 1.
                data = new List<Array>();
                RecordNumber = navRecNo = 0;
                cmbTriviaSet.SelectedValue = "";
                CleanQuestion(cmbAnswerType.SelectedIndex);
                ShowInformation("Add Question No. 1", Color.DarkGreen);
                FocusQuestionText();
                lblRecords.Text = "Question no. " + data.Count.ToString() + " of " + data.Count.ToString() + ".";
                lblRecords.Refresh();
                pnlNavigation.Visible = false;
                gbtnImportAnExcel.Visible = true;
                gbtnRemoveQuestion.Visible = false;
                isAdd = true;

            }
            else if(gbtnNewTrivia.Text == "Discard")
            {
                // An empty new set is discarded without a prompt.
                if(data.Count > 0)
                {
                    DialogResult discardNewTrivia = MessageBox.Show(
                                                                            this,
                                                                            "You have " + data.Count.ToString() + " Question(s) added and Unsaved." + "\n" +
                                                                            " Are you sure you want to Discard it?",
                                                                            GlobalVariables.ApplicationName,
                                                                            MessageBoxButtons.YesNo,
                                                                            MessageBoxIcon.Question
                                                                        );

                    if (discardNewTrivia == DialogResult.No) { return; }

                    data = new List<Array>();
                }
                cmbTriviaSet.Enabled = true;
                cmbTriviaSet.SelectedValue = "";
                cmbTriviaSet.Text = "Select Trivia Set";
                cmbTriviaSet.Refresh();

                gbtnNewTrivia.Text = "New Trivia Set";

                // data is empty at this point unless the list was already empty, so RecordNumber
                // becomes 0 either way.
                RecordNumber = data.Count;
                CleanQuestion(cmbAnswerType.SelectedIndex);
                FocusQuestionText();
                lblRecords.Text = "Question no. 0 of 0.";
                lblRecords.Refresh();
                pnlNavigation.Visible = false;
                isAdd = false;
            }
        }

        /// <summary>
        /// Deletes the question on screen after confirmation, renumbers the remaining records from
        /// 1 and shows the last one. navRecNo must be between 1 and data.Count, and the timer hides
        /// the button in add mode.
        /// </summary>
        private void gbtnRemoveQuestion_Click(object sender, EventArgs e)
        {
            int QNo = 1;

            List<Array> tmp = new List<Array>();

            DialogResult remove = MessageBox.Show(
                                                        this,
                                                        "Do you want to remove this Question-Answer Slide?.",
                                                        GlobalVariables.ApplicationName,
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Asterisk
                                                    );

            if (remove == DialogResult.Yes)
            {
                data.RemoveAt(navRecNo - 1);

                foreach (string[] singleNode in data)
                {
                    // Replacing the whole string with the new number amounts to assigning it; the
                    // arrays are changed in place and moved into a new list, so removing question
                    // 2 of 4 turns numbers 1,3,4 into 1,2,3.
                    singleNode[0] = singleNode[0].Replace(singleNode[0], QNo.ToString());
                    QNo++;

                    tmp.Add(singleNode);
                }

                data = tmp;

                RecordNumber = data.Count;

                // With one record or none left, navRecNo is 1; with none left ShowRecords returns
                // false and the form keeps the removed question's contents.
                if (data.Count > 1)
                {
                    navRecNo = data.Count;
                }
                else
                {
                    navRecNo = 1;
                }

                ShowRecords(navRecNo);
            }
        }

        /// <summary>
        /// Clears any current set, after confirming when it holds unsaved work, and opens
        /// ExcelImportDialog; on import the dialog's list becomes data under the name it returns,
        /// otherwise the form is reset.
        /// </summary>
        private void gbtnImportAnExcel_Click(object sender, EventArgs e)
        {
           
            // The check is made again inside; both calls reload the file from disk.
            if (cmbTriviaSet.SelectedIndex > 0 && !isTriviaFileSaved())
            {
                if (!isTriviaFileSaved())
                {
                    DialogResult unsaved = MessageBox.Show(this,
                                                            "You have an unsaved trivia file " + cmbTriviaSet.Text + "." + "\n" +
                                                            " Do you want to create a new Trivia File without saving it?",
                                                            GlobalVariables.ApplicationName,
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question
                                                        );

                    if (unsaved == DialogResult.No)
                    {
                        return;
                    }

                    data = new List<Array>();
                }
            }
            else if (cmbTriviaSet.SelectedValue.ToString() == "" && data.Count > 0)
            {
                DialogResult unsaved = MessageBox.Show(this,
                                                        "You have " + data.Count.ToString() + " Question(s) added and unsaved." + "\n" +
                                                        " Do you want to Discard this set?",
                                                        GlobalVariables.ApplicationName,
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question
                                                    );

                if (unsaved == DialogResult.No)
                {
                    return;
                }

                // An unnamed set with stored questions is discarded only after the user agrees.
                data = new List<Array>();
            }
            else if(cmbTriviaSet.SelectedIndex > 0 && data.Count > 0)
            {
                // A saved file can be dropped from memory without loss, since it is still on disk.
                if(isTriviaFileSaved())
                {
                    data = new List<Array>();
                }
            }

            // The combo is cleared and locked, and the button switched to "Discard", before the
            // dialog opens; the cancel path below depends on that text.
            CleanQuestion(cmbAnswerType.SelectedIndex);
            cmbTriviaSet.SelectedValue = "";
            cmbTriviaSet.Enabled = false;
            gbtnNewTrivia.Text = "Discard";

            ExcelImportDialog eid = new ExcelImportDialog();
            eid.StartPosition = FormStartPosition.CenterScreen;
            eid.WindowState = FormWindowState.Normal;
            eid.ShowDialog();
            eid.Dispose();

            // Exporting, triviaFileName and data are read from the dialog after it closes.
            if (eid.Exporting)
            {
                cmbTriviaSet.DropDownStyle = ComboBoxStyle.DropDown;
                // DropDown style lets the combo show the imported name, which is not in the file
                // list; that name becomes the file name when the set is saved.
                cmbTriviaSet.Text = eid.triviaFileName;
                data = eid.data;
                lblRecords.Text = "Importing From Excel.";
                lblRecords.Refresh();
                RecordNumber = data.Count;
                // The last imported question is shown, so navRecNo equals the record count.
                ShowRecords(RecordNumber);
                ShowInformation(RecordNumber.ToString() + " trivia question items(s) Imported.", Color.Green);
                isAdd = false;
            }
            else
            {
                RecordNumber = 0;
                lblRecords.Text = "Question no. 0 of 0.";
                lblRecords.Refresh();
                ShowInformation("", Color.Black);
                cmbTriviaSet.Enabled = true;
                cmbTriviaSet.SelectedValue = "";
                cmbTriviaSet.Text = "Select Trivia Set";
                cmbTriviaSet.Refresh();

                // The button text was set to "Discard" above, so this runs the Discard branch,
                // which asks before dropping any questions still in data.
                gbtnNewTrivia_Click(sender, e);
            }
        }

        /// <summary>
        /// Offers to save unsaved work, then passes 0 to Functions.SelectTabIndex and resets this
        /// form to an empty state with no set selected.
        /// </summary>
        private void gbtnExit_Click(object sender, EventArgs e)
        {
            if (!CheckIfTriviaSaved)
            {
                DialogResult SaveMessage = MessageBox.Show(this,
                                                            "Warning! Unsaved Trivia Set Found." + "\n" +
                                                            "Click 'Yes' if you want to Save it and Exit." + "\n" +
                                                            "Click 'No' to Exit without Saving.",
                                                            GlobalVariables.ApplicationName,
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Asterisk
                                                        );

                if (SaveMessage == DialogResult.Yes)
                {
                    gbtnSaveTrivia_Click(sender, e);
                    // When the save did not happen, the user stays on this form with the work
                    // intact.
                    if (!CheckIfTriviaSaved) { return; }
                }
                else
                {
                    // No file is selected, so the unsaved work is simply cleared from the form.
                    if (cmbTriviaSet.SelectedValue.ToString() == "")
                    {
                        timerCheckUnsavedTrivia.Stop();
                        CleanQuestion(0);
                        ShowInformation("No Trivia File Selected", Color.DarkRed);
                        pnlNavigation.Visible = false;
                        isAdd = false;
                    }
                    else
                    {
                        // Clearing the value first makes the next assignment register as a change
                        // even when the same file was selected, so it is reloaded from disk and
                        // unsaved edits are dropped.
                        cmbTriviaSet.SelectedValue = "";
                        cmbTriviaSet.SelectedValue = GlobalVariables.PlayingTriviaFile ;
                    }
                }
            }

            Functions.SelectTabIndex(0);

            gbtnNewTrivia.Text = "New Trivia Set";
            data = new List<Array>();
            cmbTriviaSet.SelectedValue = "";
            cmbTriviaSet.Enabled = true;
            cmbTriviaSet.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Selecting the placeholder stops the polling timer and empties the form; selecting a file
        /// starts the timer and loads the file.
        /// </summary>
        private void cmbTriviaSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTriviaSet.SelectedValue.ToString() == "")
            {
                timerCheckUnsavedTrivia.Stop();
                timerCheckUnsavedTrivia.Enabled = false;
                lblUnSaved.Visible = false;
                data = new List<Array>();
                CleanQuestion(0);
                ShowInformation("No Trivia File Selected", Color.DarkRed);
                pnlNavigation.Visible = false;
                gbtnImportAnExcel.Visible = true;
                gbtnRemoveQuestion.Visible = false;
                isAdd = false;
            }
            else
            {
                timerCheckUnsavedTrivia.Enabled = true;
                timerCheckUnsavedTrivia.Start();
                
                ShowInformation("Trivia File " + cmbTriviaSet.Text + " Selected", Color.Green);
                ShowSelectedTriviaSet();
                pnlNavigation.Visible = true;
                isAdd = false;
            }
        }

        /// <summary>
        /// Replaces data with the Questions records of the selected file and shows question 1; any
        /// read or parse error is reported on the status line and leaves whatever data was reset
        /// to.
        /// </summary>
        private void ShowSelectedTriviaSet()
        {
            try
            {
                if(cmbTriviaSet.SelectedValue.ToString() == "")
                {
                    MessageBox.Show(this, "Please select a Trivia File.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                data = new List<Array>();

                string path = Path.Combine(GlobalVariables.TriviaPath, cmbTriviaSet.SelectedValue.ToString());

                XmlDocument xdoc = new XmlDocument();
                xdoc.Load(path);

                string root = Path.GetFileNameWithoutExtension(path).Replace(" ", "_");

                string expression = "/" + root + "/Questions";

                // Children are copied by position, so the file's order QNo, QText, QType, Media,
                // AnswerType, answers, Correct gives the array layout the rest of the form
                // expects, and the No attribute is not read.
                foreach (XmlElement xe in xdoc.SelectNodes(expression))
                {
                    int Total = xe.ChildNodes.Count;
                    int Ctrl = 0;

                    string[] singleNode = new string[Total];
                    for (Ctrl = 0; Ctrl < Total; Ctrl++)
                    {
                        singleNode[Ctrl] = xe.ChildNodes[Ctrl].InnerText;
                    }

                    data.Add(singleNode);
                }

                RecordNumber = data.Count;

                // ShowRecords also sets navRecNo from the first record's QNo, so the status
                // message below shows that number.
                ShowRecords(1);

                ShowInformation("Showing Question No. " + navRecNo.ToString(), Color.Green);
            }
            catch (Exception ex)
            {
                ShowInformation("Error! Could not read the Trivia Set : " + ex.Message, Color.Red);
            }
        }

        /// <summary>
        /// Runs before the set list opens, so unsaved work can be saved before another set replaces
        /// it; the drop-down is then opened from code.
        /// </summary>
        private void cmbTriviaSet_MouseDown(object sender, MouseEventArgs e)
        {
            // The file on disk is compared each time the combo is clicked, even when no switch
            // follows.
            if (!isTriviaFileSaved())
            {
                DialogResult SaveTrivia = MessageBox.Show(
                                                            this,
                                                            "This is an Unsaved Trivia File." + "\n" +
                                                            "Do you want to save it?",
                                                            GlobalVariables.ApplicationName,
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Asterisk
                                                        );

                if(SaveTrivia == DialogResult.Yes)
                {
                    gbtnSaveTrivia_Click(sender, e);
                }
            }

            if (cmbTriviaSet.SelectedIndex <= 0) { data = new List<Array>(); } //A set kept or chosen again keeps its questions.
            cmbTriviaSet.DroppedDown = true;
            // The label reads 0 for an empty list and otherwise the current position, for example
            // "Question no. 3 of 5.".
            lblRecords.Text = "Question no. " + (data.Count > 0 ? navRecNo : 0).ToString() + " of " + data.Count.ToString() + ".";
            lblRecords.Refresh();
            ShowInformation("", Color.Black);
        }

        private void frmSetTrivia_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The order of items fixes the indexes used everywhere else: question types 0 Standard and
        /// 1 Media, answer types 0 BuzzIn, 1 MultipleChoice and 2 Survey. Setting SelectedIndex
        /// runs the change handlers that build the answer controls, and a second call would add the
        /// items twice.
        /// </summary>
        void LoadComboBoxes()
        {
            cmbQuestionType.Items.Add("Standard");
            cmbQuestionType.Items.Add("Media");
            cmbQuestionType.SelectedIndex = 0;
            
            cmbAnswerType.Items.Add("BuzzIn");
            cmbAnswerType.Items.Add("MultipleChoice");
            cmbAnswerType.Items.Add("Survey");
            cmbAnswerType.SelectedIndex = 0;
        }

        /// <summary>
        /// Standard hides the media row by setting its height to 0; Media restores the height
        /// captured when the form was shown and clears the first answer.
        /// </summary>
        private void cmbQuestionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbQuestionType.SelectedIndex == 0)
            {
                pnlMedia.Visible = false;
                tlpContainer1.RowStyles[3].Height = 0;
            }
            else if (cmbQuestionType.SelectedIndex == 1)
            {
                pnlMedia.Visible = true;
                tlpContainer1.RowStyles[3].Height = mediaRowHeight;
                SetAnswer(0, "");
            }
        }

        /// <summary>
        /// Lets the user pick a media file and rebuilds MediaSettings for it. For audio and video
        /// the file is played muted in the hidden VLC control just long enough to read its
        /// duration.
        /// </summary>
        private void gbtnFolder_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            int FilterIndex = 1;

            string file="";
          
            // With media already chosen, the dialog opens on the same file with the filter
            // matching its type; OpenFileDialog filter indexes start at 1.
            if (txtMedia.Text != "")
            {
                if (mediaType == "Music")
                {
                    FilterIndex = 1;
                }
                if (mediaType == "Video")
                {
                    FilterIndex = 2;
                }
                if (mediaType == "Image")
                {
                    FilterIndex = 3;
                }

                file = txtMedia.Text;
            }

            ofd.Title = "Supported Media";
            ofd.FileName = file;
            // The filter string is built from three entries of GlobalVariables.GetFilter, and
            // their order must match the mapping of index 1 to Music, 2 to Video and 3 to Image
            // below.
            ofd.Filter = GlobalVariables.GetFilter[0] + "|" + GlobalVariables.GetFilter[1] + "|" + GlobalVariables.GetFilter[2];
            ofd.Multiselect = false;
            ofd.FilterIndex = FilterIndex;
            ofd.RestoreDirectory = true;

            // Only sets with these exact names get a preset starting folder; others use the
            // dialog's default.
            switch (cmbTriviaSet.Text)
            {
                case "Media Picture BuzzIn": ofd.InitialDirectory = GlobalVariables.ImagePath; break;
                case "Media Songs BuzzIn": ofd.InitialDirectory = GlobalVariables.MusicPath; break;
                case "Media Video BuzzIn": ofd.InitialDirectory = GlobalVariables.VideoPath; break;
            }
            
            DialogResult Result = ofd.ShowDialog(this);

            if (Result == DialogResult.OK)
            {
                mediaType = "";

                mediaPath = ofd.FileName;
                txtMedia.Text = Path.GetFileName(mediaPath);
                if (cmbQuestionType.SelectedIndex == 1 && txtMedia.Text != "")
                {
                    // For a Media question, the first answer is filled with the file name without
                    // extension, so "Song.mp3" gives "Song".
                    SetAnswer(0, Path.GetFileNameWithoutExtension(txtMedia.Text));
                }

                //Media Settings

                if (ofd.FilterIndex == 1)
                {
                    // FilterIndex as read after the dialog closes reflects the filter the user
                    // left selected, not the file's extension.
                    mediaType = "Music";
                }
                else if(ofd.FilterIndex == 2)
                {
                    mediaType = "Video";
                }
                else if(ofd.FilterIndex == 3)
                {
                    mediaType = "Image";
                }

                if(mediaType == "Image")
                {
                    // Images have no volume, start, run time or speed, so those four fields are
                    // stored as 0.
                    MediaSettings = mediaPath + "^" + mediaType + "^" + 0 + "^" + 0 + "^" + 0 + "^" + 0;
                }
                else
                {
                    string displayInformation = alblInformation.Text;
                    ShowInformation("Loading...", Color.Blue);

                    PathMedia media = new PathMedia(mediaPath);

                    

                    // The media has to play for VLC to report its duration, so it is started muted
                    // and hidden.
                    VlcMediaPlayer.Play(media);
                    VlcMediaPlayer.AudioProperties.Volume = 0;
                    VlcMediaPlayer.Visible = false;


                    if (mediaType == "Video")
                    {
                        // Video waits at most 50 × 100 ms, five seconds, for playback to start;
                        // the UI thread is blocked during the wait.
                        for (int wait = 0; wait < 50 && !VlcMediaPlayer.IsPlaying; wait++)
                        {
                            Thread.Sleep(100);
                        }

                        
                    }
                    else if(mediaType=="Music")
                    {

                        Thread.Sleep(200);
                    }

                    VlcMediaPlayer.Stop();

                    // Defaults are volume 100, start "0:0:0.0" and speed "1.00", with the run time
                    // set to the full duration reported by VLC.
                    MediaSettings = mediaPath + "^" + mediaType + "^" + "100" + "^" + "0:0:0.0" + "^" + VlcMediaPlayer.Media.Duration.ToString() + "^" + "1.00";
                    ShowInformation(displayInformation, Color.Blue);
                }

            }
            else
            {
                // A cancelled dialog keeps the previous media type and settings.
                mediaType = mediaType ?? "";
            }
        }

        /// <summary>
        /// Opens MediaSettingsDialog on the current audio or video file, filled from MediaSettings
        /// or from defaults, and stores the dialog's values back into MediaSettings when it reports
        /// them saved.
        /// </summary>
        private void gbtnEdit_Click(object sender, EventArgs e)
        {
            if (mediaType == "Image")
            {
                MessageBox.Show(this, "Can't access Media Information. Please check if media is not an Image.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (txtMedia.Text != "" && File.Exists(mediaPath))
            {
                MediaSettingsDialog msd = new MediaSettingsDialog();

                if (MediaSettings == "")
                {
                    msd.MediaPath = mediaPath;
                    msd.MediaType = mediaType;
                    
                    if(mediaType == "Image")
                    {
                        msd.MediaVolume = 0;
                    }
                    else
                    {
                        msd.MediaVolume = 100;
                    }
                    msd.MediaStartTime = "0:0:0.0";
                    msd.MediaRunTime = "0:0:0.0";
                    msd.MediaPlaySpeed = 1M;
                }
                else
                {
                    // Fields are read by position, so this expects the six-field form written by
                    // gbtnFolder_Click or by this method.
                    string[] mediaSettings = MediaSettings.Split('^');
                    msd.MediaPath = mediaSettings[0];
                    msd.MediaType = mediaSettings[1];
                    msd.MediaVolume = System.Convert.ToInt32(mediaSettings[2]);
                    msd.MediaStartTime = mediaSettings[3];
                    msd.MediaRunTime = mediaSettings[4];
                    msd.MediaPlaySpeed = System.Convert.ToDecimal(mediaSettings[5]);

                    
                }



                msd.ShowDialog(this);

                if (msd.isSaved)
                {
                    if (msd.MediaType != "Image")
                    {
                        MediaSettings = msd.MediaPath + "^" + msd.MediaType + "^" + msd.MediaVolume + "^" + msd.MediaStartTime + "^" + msd.MediaRunTime + "^" + msd.MediaPlaySpeed;
                    }
                    else
                    {
                        // An image keeps zeros in its four numeric fields whatever the dialog
                        // returned.
                        MediaSettings = mediaPath + "^" + mediaType + "^" + 0 + "^" + 0 + "^" + 0 + "^" + 0;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the answer controls: one for BuzzIn, four with check boxes for MultipleChoice
        /// and four without for Survey; the rebuild empties them all.
        /// </summary>
        private void cmbAnswerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbAnswerType.SelectedIndex)
            {
                case 0: AddAnswerControls(1); break;
                case 1: AddAnswerControls(4, true); break;
                case 2: AddAnswerControls(4); break;

            }


            // The rebuild emptied the first answer, so a Media question gets its file name back
            // there.
            if (cmbQuestionType.SelectedIndex == 1 && txtMedia.Text != "")
            {
                SetAnswer(0, Path.GetFileNameWithoutExtension(txtMedia.Text));
            }
        }

        /// <summary>
        /// Replaces all answer controls with CtrlNos empty ones numbered from 1 and focuses the
        /// first; CtrlNos must be at least 1, because SetFocusFirst reads Controls[0].
        /// </summary>
        void AddAnswerControls(int CtrlNos, bool showChecker = false)
        {
            int Ctrl = 0;

            int CtrlWidth = 0;
            int CtrlHeight = 0;

            flpAnswers.Controls.Clear();

            if (CtrlNos == 1)
            {
                // A single answer takes nearly the full width, and add and remove are hidden so
                // BuzzIn keeps exactly one answer.
                CtrlWidth = flpAnswers.Width - 2;
                SetAddRemoveVisible(false);
            }
            else
            {
                // Several answers are laid out two per row at half width, with six rows fitting
                // the panel height.
                CtrlWidth = flpAnswers.Width / 2;
                SetAddRemoveVisible(true);
            }

            CtrlHeight = flpAnswers.Height / 6;

            for (Ctrl = 0; Ctrl < CtrlNos; Ctrl++)
            {
                ucAnswerTextBox ucAT = new ucAnswerTextBox();
                ucAT.AnswerText = "";
                ucAT.AnswerChecked = false;
                ucAT.Width = CtrlWidth;
                ucAT.Height = CtrlHeight;
                ucAT.ShowChecker = showChecker;
                ucAT.AnswerNumber = Ctrl + 1;
                ucAT.Index = Ctrl;
                // Wired to every control built here, even without check boxes.
                ucAT.thisMouseDown += ucATB_thisMouseDown;

                flpAnswers.Controls.Add(ucAT);
            }

            SetFocusFirst();
        }

        void SetFocusFirst()
        {
            ucAnswerTextBox ucAT = (ucAnswerTextBox)flpAnswers.Controls[0];
            ucAT.FocusText();
        }

        /// <summary>
        /// Raised by an answer control on mouse down and unchecks every answer control in the
        /// panel, including the sender.
        /// </summary>
        private void ucATB_thisMouseDown(object sender, MouseEventArgs e)
        {
            foreach (ucAnswerTextBox ucATB in flpAnswers.Controls)
            {
                ucATB.AnswerChecked = false;
            }
        }

        void SetAddRemoveVisible(bool status)
        {
            gbtnAdd.Visible = status;
            gbtnRemove.Visible = status;
        }

        /// <summary>
        /// Appends one empty answer control, up to 12; only MultipleChoice gets a check box and the
        /// uncheck handler.
        /// </summary>
        private void gbtnAdd_Click(object sender, EventArgs e)
        {
            int CtrlWidth = flpAnswers.Width / 2;
            int CtrlHeight = flpAnswers.Height / 6;

            int totalCtrl = flpAnswers.Controls.Count;

            if (flpAnswers.Controls.Count < 12)
            {
                ucAnswerTextBox ucAT = new ucAnswerTextBox();
                ucAT.AnswerText = "";
                ucAT.AnswerChecked = false;
                ucAT.Width = CtrlWidth;
                ucAT.Height = CtrlHeight;
                // Numbers follow the current count, so a fifth control gets AnswerNumber 5 and
                // Index 4, as SetAnswer and SetCorrectAnswer expect.
                ucAT.AnswerNumber = totalCtrl + 1;
                ucAT.Index = totalCtrl;

                if (cmbAnswerType.SelectedIndex == 1)
                {
                    ucAT.ShowChecker = true;
                    ucAT.thisMouseDown += ucATB_thisMouseDown;
                }
                else if (cmbAnswerType.SelectedIndex == 2)
                {
                    ucAT.ShowChecker = false;
                }

                flpAnswers.Controls.Add(ucAT);
            }
        }

        private void gbtnRemove_Click(object sender, EventArgs e)
        {
            int totalCtrl = flpAnswers.Controls.Count;

            // MultipleChoice and Survey keep at least four answers, and the last control is the
            // one removed.
            if (totalCtrl > 4)
            {
                ucAnswerTextBox ucAT = (ucAnswerTextBox)flpAnswers.Controls[totalCtrl - 1];
                flpAnswers.Controls.Remove(ucAT);
            }
        }

        /// <summary>
        /// Empties the question form and rebuilds the answer controls for answer type AnsIndex;
        /// errors are swallowed.
        /// </summary>
        private void CleanQuestion(int AnsIndex)
        {
            try
            {
                txtQuestionText.Focus();
                txtQuestionText.Text = "";
                txtQuestionText.Refresh();
                cmbQuestionType.SelectedIndex = 0;
                txtMedia.Text = "";
                txtMedia.Refresh();
                MediaSettings = "";
                // Going through 0 forces SelectedIndexChanged to fire when AnsIndex is 1 or 2 even
                // if already selected, so fresh empty controls are built; for 0 on 0 no event
                // fires and the loop below empties the existing text.
                cmbAnswerType.SelectedIndex = 0;
                cmbAnswerType.SelectedIndex = AnsIndex;

                foreach (ucAnswerTextBox ucAT in flpAnswers.Controls)
                {
                    ucAT.AnswerText = "";
                    ucAT.Refresh();
                }
            }
            catch
            {

            }
        }

        private void FocusQuestionText()
        {
            txtQuestionText.Focus();
        }

        /// <summary>
        /// Returns 1 for BuzzIn, the number of checked answers for MultipleChoice and the number of
        /// answer controls for Survey, so only a MultipleChoice question with nothing checked gives
        /// 0.
        /// </summary>
        private int CountCorrectAnswers()
        {
            int returnValue = 0;

            if (cmbAnswerType.SelectedIndex == 0)
            {
                returnValue = 1;
            }

            if (cmbAnswerType.SelectedIndex == 1)
            {
                foreach (ucAnswerTextBox ucAT in flpAnswers.Controls)
                {
                    if (ucAT.AnswerChecked)
                    {
                        returnValue++;
                    }
                }
            }

            if (cmbAnswerType.SelectedIndex == 2)
            {
                returnValue = flpAnswers.Controls.Count;
            }

            return returnValue;
        }

        /// <summary>
        /// Reads the answer texts in control order; each call builds a new list from the controls.
        /// </summary>
        private List<string> AnswerStrings()
        {
            List<string> returnValue = new List<string>();

            foreach (ucAnswerTextBox ucAT in flpAnswers.Controls)
            {
                returnValue.Add(ucAT.AnswerText);
            }

            return returnValue;
        }

        /// <summary>
        /// Puts the cursor in the first answer control that is still empty, after AddQuestion or
        /// UpdateQuestion refuses an empty answer.
        /// </summary>
        private void SetFocus()
        {
            foreach (ucAnswerTextBox ucAT in flpAnswers.Controls)
            {
                if (ucAT.AnswerText == "")
                {
                    ucAT.FocusText();
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the number stored as the correct answer: 1 for BuzzIn, the AnswerNumber of the
        /// last checked control for MultipleChoice, and 0 for Survey or when nothing is checked.
        /// </summary>
        private int CorrectAnswerNumber()
        {
            int returnValue = 0;

            if (cmbAnswerType.SelectedIndex == 0)
            {
                returnValue = 1;
            }

            if (cmbAnswerType.SelectedIndex == 1)
            {
                foreach (ucAnswerTextBox ucAT in flpAnswers.Controls)
                {
                    if (ucAT.AnswerChecked)
                    {
                        returnValue = ucAT.AnswerNumber;
                    }
                }
            }

            if (cmbAnswerType.SelectedIndex == 2)
            {
                returnValue = 0;
            }

            return returnValue;
        }

        /// <summary>
        /// Matches on the zero-based Index, so SetAnswer(0, …) fills the first answer.
        /// </summary>
        private void SetAnswer(int index, string answerString)
        {
            foreach (ucAnswerTextBox ucAT in flpAnswers.Controls)
            {
                if (ucAT.Index == index)
                {
                    ucAT.AnswerText = answerString;
                }
            }
        }

        /// <summary>
        /// Matches on the one-based AnswerNumber that is stored as the correct answer; it only
        /// checks, so it relies on the controls having just been rebuilt unchecked.
        /// </summary>
        private void SetCorrectAnswer(int AnswerNumber)
        {
            foreach (ucAnswerTextBox ucAT in flpAnswers.Controls)
            {
                if (ucAT.AnswerNumber == AnswerNumber)
                {
                    ucAT.AnswerChecked = true;
                }
            }
        }

        /// <summary>
        /// Copies record QNO, counted from 1, onto the form and returns true, or returns false
        /// without a message when anything fails, most often because QNO is outside 1 to
        /// data.Count. Navigation uses false to detect the end of the list.
        /// </summary>
        private bool ShowRecords(int QNO)
        {
            try
            {
                int QuestionNumber = QNO - 1;
                int AnswerCtrl = 0;
                int arrayLength = 6; //Total First No of Controls before answer.
                int firstAnswerIndex = arrayLength - 1;
                int total = data.Count;
                // navRecNo is taken from the record's stored number, which stays equal to its
                // position as long as renumbering after removal holds.
                navRecNo = Convert.ToInt32(data[QuestionNumber].GetValue(0));
                txtQuestionText.Text = data[QuestionNumber].GetValue(1).ToString();

                string questionType = data[QuestionNumber].GetValue(2).ToString();

                // Selecting Media here clears the first answer through its change handler, which
                // is why the answers are filled only after this.
                if (questionType == "Standard")
                {
                    cmbQuestionType.SelectedIndex = 0;
                }
                else if (questionType == "Media")
                {
                    cmbQuestionType.SelectedIndex = 1;
                }

                string DefaultMedia = data[QuestionNumber].GetValue(3).ToString();

                
                if (DefaultMedia != "")
                {
                    string[] arrayMedia = DefaultMedia.Split('^');

                    mediaPath = arrayMedia[0];
                    mediaType = arrayMedia[1];

                    // A missing file can be relocated through LocateMissingMediaDialog; the old
                    // path and type are then replaced by text substitution inside the settings
                    // string, keeping the other four fields.
                    if (!File.Exists(mediaPath))
                    {
                        DialogResult locateMissingMedia = MessageBox.Show(this, "Midia File Missing! Do you want to reset media?", GlobalVariables.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (locateMissingMedia == DialogResult.Yes)
                        {
                            LocateMissingMediaDialog locm = new LocateMissingMediaDialog();
                            locm.MediaPath = mediaPath;
                            locm.MediaType = mediaType;
                            locm.TriviaFileName = cmbTriviaSet.Text;
                            locm.ShowDialog(this);

                            // An empty path from the dialog keeps the old path.
                            mediaPath = locm.MediaPath == "" ? arrayMedia[0] : locm.MediaPath;
                            mediaType = locm.MediaType;

                            DefaultMedia = DefaultMedia.Replace(arrayMedia[0], mediaPath);
                            DefaultMedia = DefaultMedia.Replace(arrayMedia[1], mediaType);
                        }
                        else
                        {
                            mediaPath = arrayMedia[0];
                            mediaType = arrayMedia[1];

                            DefaultMedia = DefaultMedia.Replace(arrayMedia[0], mediaPath);
                            DefaultMedia = DefaultMedia.Replace(arrayMedia[1], mediaType);
                        }

 
                        DefaultMedia = DefaultMedia ?? "";
                    }

                    

                    // The settings of the shown record become current, so saving or comparing this
                    // question reuses them.
                    MediaSettings = DefaultMedia;

                    txtMedia.Text = Path.GetFileName(mediaPath);
                }
                else
                {
                    // No media means an empty text box; mediaPath and mediaType keep whatever
                    // value they had before.
                    txtMedia.Text = DefaultMedia;
                }

                string AnswerType = data[QuestionNumber].GetValue(4).ToString();

                // BuzzIn has one answer, at index 5.
                if (AnswerType == "BuzzIn")
                {
                    cmbAnswerType.SelectedIndex = 0;
                    AddAnswerControls(1);
                    SetAnswer(0, data[QuestionNumber].GetValue(firstAnswerIndex).ToString());
                }
                else if (AnswerType == "MultipleChoice")
                {
                    // A stored MultipleChoice record of length 10 gives 4 answer controls.
                    int AnswerNos = data[QuestionNumber].Length - arrayLength;
                    cmbAnswerType.SelectedIndex = 1;
                    AddAnswerControls(AnswerNos, true);
                    AnswerCtrl = 0;
                    for (AnswerCtrl = 0; AnswerCtrl < AnswerNos; AnswerCtrl++)
                    {
                        string Answer = data[QuestionNumber].GetValue(AnswerCtrl + firstAnswerIndex).ToString();
                        SetAnswer(AnswerCtrl, Answer);
                    }

                    // After the loop AnswerCtrl equals the answer count, so this reads the last
                    // element, the correct answer number.
                    int CorrectAnswer = Convert.ToInt32(data[QuestionNumber].GetValue(AnswerCtrl + firstAnswerIndex).ToString());
                    SetCorrectAnswer(CorrectAnswer);
                }
                else if (AnswerType == "Survey")
                {
                    // Survey records carry a trailing correct-answer slot too (stored as 0), which
                    // is not shown.
                    int AnswerNos = data[QuestionNumber].Length - arrayLength;
                    cmbAnswerType.SelectedIndex = 2;
                    AddAnswerControls(AnswerNos);
                    AnswerCtrl = 0;
                    for (AnswerCtrl = 0; AnswerCtrl < AnswerNos; AnswerCtrl++)
                    {
                        SetAnswer(AnswerCtrl, data[QuestionNumber].GetValue(AnswerCtrl + firstAnswerIndex).ToString());
                    }
                }


                if (total > 0)
                {
                    lblRecords.Text = "Question no. " + QNO.ToString() + " of " + total.ToString() + ".";
                    lblRecords.Refresh();
                }

                ShowInformation("Showing Question No. " + QNO.ToString(), Color.Green);

                return true;
            }
            catch
            {
                // Any failure leaves the form partly filled with what was set before it.
                return false;
            }
        }

        /// <summary>
        /// Builds a new record from the form, numbered after the last stored one, and returns it
        /// without adding it to data; it returns null after a message when the question text, the
        /// media or any answer is empty, or when no answer is marked correct.
        /// </summary>
        private string[] AddQuestion(object sender, EventArgs e)
        {

            if (txtQuestionText.Text == "")
            {
                MessageBox.Show(
                                    this,
                                    "Can't allow adding an empty question String.",
                                    GlobalVariables.ApplicationName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk
                                );

                txtQuestionText.Focus();

                return null;
            }
            else
            {
                int CorrectAnswers = CountCorrectAnswers(); //If anycorrect answer.
                int AnswerCount = AnswerStrings().Count;
                int startValueCount = 6;
                int firstAnswerIndex = startValueCount - 1;
                string[] singleNode = new string[AnswerCount + startValueCount];
                int Ctrl = 0;

                // Numbering assumes the record will be appended at the end, as every caller does.
                singleNode[0] = (RecordNumber + 1).ToString();
                singleNode[1] = txtQuestionText.Text;
                singleNode[2] = cmbQuestionType.Text;

                if (cmbQuestionType.SelectedIndex == 0)
                {
                    singleNode[3] = "";
                }
                else
                {
                    singleNode[3] = MediaSettings ;
                    // The check is on mediaPath, not on MediaSettings; after the message the file
                    // dialog opens, but the record is not built, so the user must store again.
                    if (mediaPath == "")
                    {
                        MessageBox.Show(
                                            this,
                                            "Please don't leave an empty media.",
                                            GlobalVariables.ApplicationName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk
                                       );

                        gbtnFolder_Click(sender, e);

                        return null;
                    }
                }

                singleNode[4] = cmbAnswerType.Text;

                // The first empty answer stops the build, and SetFocus moves the cursor to it.
                for (Ctrl = 0; Ctrl < AnswerCount; Ctrl++)
                {
                    if (AnswerStrings()[Ctrl] == "")
                    {
                        MessageBox.Show(
                                            this,
                                            "Please don't leave empty answer(s).",
                                            GlobalVariables.ApplicationName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk
                                        );

                        SetFocus();

                        return null;
                    }

                    singleNode[Ctrl + firstAnswerIndex] = AnswerStrings()[Ctrl];
                }

                if (CorrectAnswers == 0)
                {
                    MessageBox.Show(
                                        this,
                                        "Please select at least one correct answer.",
                                        GlobalVariables.ApplicationName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk
                                    );

                    return null;
                }

                // Ctrl now equals the answer count, so the correct number lands in the last slot,
                // matching the layout SaveTriviaFile writes.
                singleNode[Ctrl + firstAnswerIndex] = CorrectAnswerNumber().ToString();

                return singleNode;
            }
        }

        /// <summary>
        /// Rebuilds the shown record from the form with the same checks as AddQuestion and
        /// overwrites data[navRecNo - 1]; on a failed check it shows a message and leaves data
        /// unchanged, and callers cannot tell which happened.
        /// </summary>
        private void UpdateQuestion(object sender, EventArgs e)
        {
            if (txtQuestionText.Text == "")
            {
                MessageBox.Show(
                                    this,
                                    "Can't allow adding an empty question String.",
                                    GlobalVariables.ApplicationName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                 );

                txtQuestionText.Focus();
            }
            else
            {
                int CorrectAnswers = CountCorrectAnswers(); //If anycorrect answer.
                int AnswerCount = AnswerStrings().Count;
                int startValueCount = 6;
                int firstAnswerIndex = startValueCount - 1;

                string[] singleNode = new string[AnswerCount + startValueCount];
                int Ctrl = 0;

                // The record keeps its number from navRecNo, so navRecNo must point at a stored
                // record.
                singleNode[0] = navRecNo.ToString();
                singleNode[1] = txtQuestionText.Text;
                singleNode[2] = cmbQuestionType.Text;

                if (cmbQuestionType.SelectedIndex == 0)
                {
                    singleNode[3] = "";
                }
                else
                {
                    singleNode[3] = MediaSettings;
                    if (mediaPath == "")
                    {
                        MessageBox.Show(
                                            this,
                                            "Please don't leave an empty media.",
                                            GlobalVariables.ApplicationName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk
                                       );

                        gbtnFolder_Click(sender, e);

                        return;
                    }
                }

                singleNode[4] = cmbAnswerType.Text;

                for (Ctrl = 0; Ctrl < AnswerCount; Ctrl++)
                {
                    if (AnswerStrings()[Ctrl] == "")
                    {
                        MessageBox.Show(
                                            this,
                                            "Please don't leave empty answer(s).",
                                            GlobalVariables.ApplicationName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk
                                        );

                        SetFocus();

                        return;
                    }

                    singleNode[Ctrl + firstAnswerIndex] = AnswerStrings()[Ctrl];
                }

                if (CorrectAnswers == 0)
                {
                    MessageBox.Show(
                                        this,
                                        "Please select at least one correct answer.",
                                        GlobalVariables.ApplicationName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk
                                    );

                    return;
                }

                singleNode[Ctrl + firstAnswerIndex] = CorrectAnswerNumber().ToString();

                data[navRecNo - 1] = singleNode;
            }
        }

        /// <summary>
        /// Resets the form to an empty new set with no file selected, the same reset other code can
        /// trigger from outside.
        /// </summary>
        public void ClearQAText()
        {
            data = new List<Array>();
            lblUnSaved.Visible = false;
            cmbTriviaSet.SelectedValue = "";
            CleanQuestion(0);
            ShowInformation("Add Question No. 1", Color.DarkGreen);
            FocusQuestionText();
            lblRecords.Text = "Question no. " + data.Count.ToString() + " of " + data.Count.ToString() + ".";
            lblRecords.Refresh();
            pnlNavigation.Visible = false;
        }

        /// <summary>
        /// Combines isTriviaFileSaved with the form: the set counts as unsaved when it differs from
        /// the file, when typed text exists with no file selected, or when typed text sits on a
        /// question number past the stored records.
        /// </summary>
        public bool CheckIfTriviaSaved
        {
            get
            {
                bool isSaved = isTriviaFileSaved();

                // The question number comes from the last word of the status line, so "Add
                // Question No. 4" gives 4 and a message ending in a word gives 0.
                string [] info = alblInformation.Text.Split(' ');

                string lastInfoWord = info[info.Length - 1];

                int shownQuestionNo = 0;

                if (Functions.IsNumeric(lastInfoWord))
                {
                    shownQuestionNo = Convert.ToInt32(lastInfoWord);
                }

                if (!isSaved)
                {
                    return false;
                }
                else if (cmbTriviaSet.SelectedIndex == 0 && txtQuestionText.Text != "")
                {
                    return false;
                }
                else if (isSaved && (shownQuestionNo > data.Count && txtQuestionText.Text!=""))
                {
                    // With 3 stored records and "Add Question No. 4" shown with text typed, 4 > 3
                    // means a question not yet stored.
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Prompts for a question number, starting from the one in the label, and shows it.
        /// </summary>
        private void lblRecords_Click(object sender, EventArgs e)
        {
            string[] Question = lblRecords.Text.Split(' ');
            // The label reads "Question no. N of M.", so word 2 is N; when it is not a number the
            // current navRecNo is used.
            int newQNo = Functions.IsNumeric(Question[2]) ? Convert.ToInt32(Question[2]) : navRecNo;

            string goToQNo = Special.InputBox(
                                                    this,
                                                    "0",
                                                    "Go to Question ",
                                                    "",
                                                    "Put a queston no:",
                                                    newQNo.ToString()
                                                );

            // A result of "0" or anything non-numeric keeps the current number; a number outside 1
            // to data.Count makes ShowRecords return false and leaves the form as it was.
            if (goToQNo == "0")
            {
                navRecNo = newQNo;
            }
            else
            {
                if (!Functions.IsNumeric(goToQNo))
                {
                    navRecNo = newQNo;
                }
                else
                {
                    navRecNo = Convert.ToInt32(goToQNo);
                }
            }

            ShowRecords(navRecNo);
        }

        /// <summary>
        /// Disposes the designer container and with it the tooltip and the polling timer created on
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and wires their events; the form's CancelButton is gbtnExit, so
        /// pressing Escape runs gbtnExit_Click. Row 3 of tlpContainer1 starts at 65 pixels, the
        /// height later stored in mediaRowHeight.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems2 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems3 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems4 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems5 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems6 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems7 = new gLabel.cBlendItems();
            this.tlpContainer = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.cmbTriviaSet = new System.Windows.Forms.ComboBox();
            this.pnlNavigation = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbtnLast = new Glass.GlassButton();
            this.gbtnNext = new Glass.GlassButton();
            this.lblRecords = new System.Windows.Forms.Label();
            this.gbtnPrevious = new Glass.GlassButton();
            this.gbtnFirst = new Glass.GlassButton();
            this.pnlQuestion = new System.Windows.Forms.Panel();
            this.tlpContainer1 = new System.Windows.Forms.TableLayoutPanel();
            this.autoLabel1 = new AutoLabel();
            this.txtQuestionText = new System.Windows.Forms.TextBox();
            this.pnlQuestionType = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.autoLabel2 = new AutoLabel();
            this.cmbQuestionType = new System.Windows.Forms.ComboBox();
            this.pnlMedia = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.autoLabel3 = new AutoLabel();
            this.txtMedia = new System.Windows.Forms.TextBox();
            this.gbtnFolder = new Glass.GlassButton();
            this.gbtnEdit = new Glass.GlassButton();
            this.tlpContainer2 = new System.Windows.Forms.TableLayoutPanel();
            this.autoLabel4 = new AutoLabel();
            this.autoLabel5 = new AutoLabel();
            this.cmbAnswerType = new System.Windows.Forms.ComboBox();
            this.pnlAnswerControl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.autoLabel6 = new AutoLabel();
            this.gbtnRemove = new Glass.GlassButton();
            this.gbtnAdd = new Glass.GlassButton();
            this.flpAnswers = new System.Windows.Forms.FlowLayoutPanel();
            this.VlcMediaPlayer = new Vlc.DotNet.Forms.VlcControl();
            this.alblInformation = new GraphicsLib.AutoLabel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.gbtnRemoveQuestion = new Glass.GlassButton();
            this.gbtnSaveTrivia = new Glass.GlassButton();
            this.gbtnExit = new Glass.GlassButton();
            this.gbtnNewTrivia = new Glass.GlassButton();
            this.gbtnImportAnExcel = new Glass.GlassButton();
            this.lblUnSaved = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerCheckUnsavedTrivia = new System.Windows.Forms.Timer(this.components);
            this.tlpContainer.SuspendLayout();
            this.pnlNavigation.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlQuestion.SuspendLayout();
            this.tlpContainer1.SuspendLayout();
            this.pnlQuestionType.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlMedia.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tlpContainer2.SuspendLayout();
            this.pnlAnswerControl.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.SuspendLayout();

            this.tlpContainer.BackColor = System.Drawing.Color.Transparent;
            this.tlpContainer.ColumnCount = 4;
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.26685F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.73315F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpContainer.Controls.Add(this.label1, 1, 2);
            this.tlpContainer.Controls.Add(this.Label7, 1, 1);
            this.tlpContainer.Controls.Add(this.cmbTriviaSet, 2, 1);
            this.tlpContainer.Controls.Add(this.pnlNavigation, 1, 5);
            this.tlpContainer.Controls.Add(this.pnlQuestion, 2, 2);
            this.tlpContainer.Controls.Add(this.alblInformation, 1, 4);
            this.tlpContainer.Controls.Add(this.pnlButtons, 1, 3);
            this.tlpContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContainer.Location = new System.Drawing.Point(0, 0);
            this.tlpContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tlpContainer.Name = "tlpContainer";
            this.tlpContainer.RowCount = 7;
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.928238F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.087212F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 78.53695F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.882322F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.565281F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tlpContainer.Size = new System.Drawing.Size(1176, 1031);
            this.tlpContainer.TabIndex = 1;

            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(34, 78);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(339, 49);
            this.label1.TabIndex = 34;
            this.label1.Text = "Add Trivia Question(s):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.Label7.AutoSize = true;
            this.Label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.White;
            this.Label7.Location = new System.Drawing.Point(34, 31);
            this.Label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(339, 47);
            this.Label7.TabIndex = 17;
            this.Label7.Text = "Select Trivia Set:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.cmbTriviaSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTriviaSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTriviaSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTriviaSet.FormattingEnabled = true;
            this.cmbTriviaSet.Location = new System.Drawing.Point(381, 36);
            this.cmbTriviaSet.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbTriviaSet.Name = "cmbTriviaSet";
            this.cmbTriviaSet.Size = new System.Drawing.Size(755, 33);
            this.cmbTriviaSet.TabIndex = 18;
            this.cmbTriviaSet.SelectedIndexChanged += new System.EventHandler(this.cmbTriviaSet_SelectedIndexChanged);
            this.cmbTriviaSet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmbTriviaSet_MouseDown);

            this.tlpContainer.SetColumnSpan(this.pnlNavigation, 2);
            this.pnlNavigation.Controls.Add(this.tableLayoutPanel2);
            this.pnlNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNavigation.Location = new System.Drawing.Point(30, 944);
            this.pnlNavigation.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNavigation.Name = "pnlNavigation";
            this.pnlNavigation.Size = new System.Drawing.Size(1110, 53);
            this.pnlNavigation.TabIndex = 44;
            this.pnlNavigation.Visible = false;

            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.Controls.Add(this.gbtnLast, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.gbtnNext, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblRecords, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.gbtnPrevious, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.gbtnFirst, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1110, 53);
            this.tableLayoutPanel2.TabIndex = 0;

            this.gbtnLast.BackColor = System.Drawing.Color.Cyan;
            this.gbtnLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnLast.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbtnLast.Image = Resources.last_16;
            this.gbtnLast.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnLast.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gbtnLast.Location = new System.Drawing.Point(851, 5);
            this.gbtnLast.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnLast.Name = "gbtnLast";
            this.gbtnLast.OuterBorderColor = System.Drawing.Color.Teal;
            this.gbtnLast.Size = new System.Drawing.Size(86, 43);
            this.gbtnLast.TabIndex = 23;
            this.gbtnLast.Text = "Last";
            this.gbtnLast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.gbtnLast, "Click to go to Last Question and Answer Set.");
            this.gbtnLast.Click += new System.EventHandler(this.gbtnLast_Click);

            this.gbtnNext.BackColor = System.Drawing.Color.Cyan;
            this.gbtnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnNext.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbtnNext.Image = Resources.next_16;
            this.gbtnNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnNext.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gbtnNext.Location = new System.Drawing.Point(757, 5);
            this.gbtnNext.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnNext.Name = "gbtnNext";
            this.gbtnNext.OuterBorderColor = System.Drawing.Color.Teal;
            this.gbtnNext.Size = new System.Drawing.Size(86, 43);
            this.gbtnNext.TabIndex = 22;
            this.gbtnNext.Text = "Next";
            this.gbtnNext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.gbtnNext, "Click to go to Next Question and Answer Set.");
            this.gbtnNext.Click += new System.EventHandler(this.gbtnNext_Click);

            this.lblRecords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRecords.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecords.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblRecords.Location = new System.Drawing.Point(354, 0);
            this.lblRecords.Margin = new System.Windows.Forms.Padding(0);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(399, 53);
            this.lblRecords.TabIndex = 33;
            this.lblRecords.Text = "Question no. 0 of 0.";
            this.lblRecords.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRecords.Click += new System.EventHandler(this.lblRecords_Click);

            this.gbtnPrevious.BackColor = System.Drawing.Color.Cyan;
            this.gbtnPrevious.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnPrevious.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbtnPrevious.Image = Resources.previous_16;
            this.gbtnPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbtnPrevious.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gbtnPrevious.Location = new System.Drawing.Point(264, 5);
            this.gbtnPrevious.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnPrevious.Name = "gbtnPrevious";
            this.gbtnPrevious.OuterBorderColor = System.Drawing.Color.Teal;
            this.gbtnPrevious.Size = new System.Drawing.Size(86, 43);
            this.gbtnPrevious.TabIndex = 21;
            this.gbtnPrevious.Text = "Prev.";
            this.gbtnPrevious.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.gbtnPrevious, "Click to go to Previous Question and Answer Set.");
            this.gbtnPrevious.Click += new System.EventHandler(this.gbtnPrevious_Click);

            this.gbtnFirst.BackColor = System.Drawing.Color.Cyan;
            this.gbtnFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnFirst.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbtnFirst.Image = Resources.first_16;
            this.gbtnFirst.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbtnFirst.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gbtnFirst.Location = new System.Drawing.Point(170, 5);
            this.gbtnFirst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnFirst.Name = "gbtnFirst";
            this.gbtnFirst.OuterBorderColor = System.Drawing.Color.Teal;
            this.gbtnFirst.Size = new System.Drawing.Size(86, 43);
            this.gbtnFirst.TabIndex = 20;
            this.gbtnFirst.Text = "First";
            this.gbtnFirst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.gbtnFirst, "Click to go to First Question and Answer Set.");
            this.gbtnFirst.Click += new System.EventHandler(this.gbtnFirst_Click);

            this.pnlQuestion.Controls.Add(this.tlpContainer1);
            this.pnlQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuestion.Location = new System.Drawing.Point(377, 78);
            this.pnlQuestion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlQuestion.Name = "pnlQuestion";
            this.tlpContainer.SetRowSpan(this.pnlQuestion, 2);
            this.pnlQuestion.Size = new System.Drawing.Size(763, 810);
            this.pnlQuestion.TabIndex = 45;

            this.tlpContainer1.ColumnCount = 3;
            this.tlpContainer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpContainer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 88F));
            this.tlpContainer1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tlpContainer1.Controls.Add(this.autoLabel1, 1, 0);
            this.tlpContainer1.Controls.Add(this.txtQuestionText, 1, 1);
            this.tlpContainer1.Controls.Add(this.pnlQuestionType, 1, 2);
            this.tlpContainer1.Controls.Add(this.pnlMedia, 1, 3);
            this.tlpContainer1.Controls.Add(this.tlpContainer2, 1, 4);
            this.tlpContainer1.Controls.Add(this.VlcMediaPlayer, 2, 3);
            this.tlpContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContainer1.Location = new System.Drawing.Point(0, 0);
            this.tlpContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tlpContainer1.Name = "tlpContainer1";
            this.tlpContainer1.RowCount = 5;
            this.tlpContainer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.91781F));
            this.tlpContainer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56.84932F));
            this.tlpContainer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.23288F));
            this.tlpContainer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tlpContainer1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 509F));
            this.tlpContainer1.Size = new System.Drawing.Size(763, 810);
            this.tlpContainer1.TabIndex = 0;

            this.autoLabel1.BorderWidth = 1F;
            this.autoLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel1.Font = new System.Drawing.Font("Arial", 25F);
            this.autoLabel1.ForeColor = System.Drawing.Color.White;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel1.ForeColorBlend = cBlendItems1;
            this.autoLabel1.Glow = 0;
            this.autoLabel1.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.autoLabel1.Location = new System.Drawing.Point(49, 0);
            this.autoLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel1.MouseOver = false;
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.PulseSpeed = 25;
            this.autoLabel1.ShadowColor = System.Drawing.Color.Silver;
            this.autoLabel1.Size = new System.Drawing.Size(663, 51);
            this.autoLabel1.TabIndex = 0;
            this.autoLabel1.Text = "Question Section";
            this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.txtQuestionText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuestionText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuestionText.Location = new System.Drawing.Point(49, 56);
            this.txtQuestionText.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtQuestionText.Multiline = true;
            this.txtQuestionText.Name = "txtQuestionText";
            this.txtQuestionText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtQuestionText.Size = new System.Drawing.Size(663, 124);
            this.txtQuestionText.TabIndex = 1;

            this.pnlQuestionType.Controls.Add(this.tableLayoutPanel4);
            this.pnlQuestionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuestionType.Location = new System.Drawing.Point(45, 185);
            this.pnlQuestionType.Margin = new System.Windows.Forms.Padding(0);
            this.pnlQuestionType.Name = "pnlQuestionType";
            this.pnlQuestionType.Size = new System.Drawing.Size(671, 50);
            this.pnlQuestionType.TabIndex = 4;

            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.40856F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.59144F));
            this.tableLayoutPanel4.Controls.Add(this.autoLabel2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.cmbQuestionType, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(671, 50);
            this.tableLayoutPanel4.TabIndex = 0;

            this.autoLabel2.BorderWidth = 1F;
            this.autoLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel2.Font = new System.Drawing.Font("Arial", 20F);
            this.autoLabel2.ForeColor = System.Drawing.Color.White;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel2.ForeColorBlend = cBlendItems2;
            this.autoLabel2.Glow = 0;
            this.autoLabel2.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.autoLabel2.Location = new System.Drawing.Point(4, 0);
            this.autoLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel2.MouseOver = false;
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.PulseSpeed = 25;
            this.autoLabel2.ShadowColor = System.Drawing.Color.Silver;
            this.autoLabel2.Size = new System.Drawing.Size(229, 50);
            this.autoLabel2.TabIndex = 2;
            this.autoLabel2.Text = "Question Type";
            this.autoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmbQuestionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbQuestionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuestionType.FormattingEnabled = true;
            this.cmbQuestionType.Location = new System.Drawing.Point(241, 5);
            this.cmbQuestionType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbQuestionType.Name = "cmbQuestionType";
            this.cmbQuestionType.Size = new System.Drawing.Size(426, 28);
            this.cmbQuestionType.TabIndex = 3;
            this.cmbQuestionType.SelectedIndexChanged += new System.EventHandler(this.cmbQuestionType_SelectedIndexChanged);

            this.pnlMedia.Controls.Add(this.tableLayoutPanel5);
            this.pnlMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMedia.Location = new System.Drawing.Point(45, 235);
            this.pnlMedia.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMedia.Name = "pnlMedia";
            this.pnlMedia.Size = new System.Drawing.Size(671, 65);
            this.pnlMedia.TabIndex = 5;
            this.pnlMedia.Visible = false;

            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.27358F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.74408F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.18957F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.71564F));
            this.tableLayoutPanel5.Controls.Add(this.autoLabel3, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtMedia, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.gbtnFolder, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.gbtnEdit, 3, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(671, 65);
            this.tableLayoutPanel5.TabIndex = 0;

            this.autoLabel3.BorderWidth = 1F;
            this.autoLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel3.Font = new System.Drawing.Font("Arial", 20F);
            this.autoLabel3.ForeColor = System.Drawing.Color.White;
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel3.ForeColorBlend = cBlendItems3;
            this.autoLabel3.Glow = 0;
            this.autoLabel3.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.autoLabel3.Location = new System.Drawing.Point(4, 0);
            this.autoLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel3.MouseOver = false;
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.PulseSpeed = 25;
            this.autoLabel3.ShadowColor = System.Drawing.Color.Silver;
            this.autoLabel3.Size = new System.Drawing.Size(101, 65);
            this.autoLabel3.TabIndex = 4;
            this.autoLabel3.Text = "Media";
            this.autoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtMedia.BackColor = System.Drawing.SystemColors.Window;
            this.txtMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMedia.Location = new System.Drawing.Point(113, 5);
            this.txtMedia.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMedia.Multiline = true;
            this.txtMedia.Name = "txtMedia";
            this.txtMedia.ReadOnly = true;
            this.txtMedia.Size = new System.Drawing.Size(420, 55);
            this.txtMedia.TabIndex = 5;

            this.gbtnFolder.BackColor = System.Drawing.Color.Goldenrod;
            this.gbtnFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnFolder.GlowColor = System.Drawing.Color.Goldenrod;
            this.gbtnFolder.Image = Resources.Browse;
            this.gbtnFolder.InnerBorderColor = System.Drawing.Color.DarkGoldenrod;
            this.gbtnFolder.Location = new System.Drawing.Point(541, 5);
            this.gbtnFolder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnFolder.Name = "gbtnFolder";
            this.gbtnFolder.OuterBorderColor = System.Drawing.Color.DarkGoldenrod;
            this.gbtnFolder.Size = new System.Drawing.Size(60, 55);
            this.gbtnFolder.TabIndex = 6;
            this.toolTip1.SetToolTip(this.gbtnFolder, "Click to Browse for Media files.");
            this.gbtnFolder.Click += new System.EventHandler(this.gbtnFolder_Click);

            this.gbtnEdit.BackColor = System.Drawing.Color.Yellow;
            this.gbtnEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnEdit.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gbtnEdit.Image = Resources.Edit;
            this.gbtnEdit.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnEdit.Location = new System.Drawing.Point(609, 5);
            this.gbtnEdit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnEdit.Name = "gbtnEdit";
            this.gbtnEdit.OuterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnEdit.Size = new System.Drawing.Size(58, 55);
            this.gbtnEdit.TabIndex = 6;
            this.toolTip1.SetToolTip(this.gbtnEdit, "Click to Edit this media.");
            this.gbtnEdit.Click += new System.EventHandler(this.gbtnEdit_Click);

            this.tlpContainer2.ColumnCount = 2;
            this.tlpContainer2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.40708F));
            this.tlpContainer2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.59292F));
            this.tlpContainer2.Controls.Add(this.autoLabel4, 0, 0);
            this.tlpContainer2.Controls.Add(this.autoLabel5, 0, 1);
            this.tlpContainer2.Controls.Add(this.cmbAnswerType, 1, 1);
            this.tlpContainer2.Controls.Add(this.pnlAnswerControl, 0, 2);
            this.tlpContainer2.Controls.Add(this.flpAnswers, 0, 3);
            this.tlpContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContainer2.Location = new System.Drawing.Point(49, 305);
            this.tlpContainer2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tlpContainer2.Name = "tlpContainer2";
            this.tlpContainer2.RowCount = 4;
            this.tlpContainer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.541985F));
            this.tlpContainer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.287926F));
            this.tlpContainer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.76471F));
            this.tlpContainer2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 69.96904F));
            this.tlpContainer2.Size = new System.Drawing.Size(663, 500);
            this.tlpContainer2.TabIndex = 6;

            this.autoLabel4.BorderWidth = 1F;
            this.tlpContainer2.SetColumnSpan(this.autoLabel4, 2);
            this.autoLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel4.Font = new System.Drawing.Font("Arial", 23F);
            this.autoLabel4.ForeColor = System.Drawing.Color.White;
            cBlendItems4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems4.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel4.ForeColorBlend = cBlendItems4;
            this.autoLabel4.Glow = 0;
            this.autoLabel4.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.autoLabel4.Location = new System.Drawing.Point(4, 0);
            this.autoLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel4.MouseOver = false;
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.PulseSpeed = 25;
            this.autoLabel4.ShadowColor = System.Drawing.Color.Silver;
            this.autoLabel4.Size = new System.Drawing.Size(655, 47);
            this.autoLabel4.TabIndex = 3;
            this.autoLabel4.Text = "Answer Section";
            this.autoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.autoLabel5.BorderWidth = 1F;
            this.autoLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel5.Font = new System.Drawing.Font("Arial", 21F);
            this.autoLabel5.ForeColor = System.Drawing.Color.White;
            cBlendItems5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems5.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel5.ForeColorBlend = cBlendItems5;
            this.autoLabel5.Glow = 0;
            this.autoLabel5.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.autoLabel5.Location = new System.Drawing.Point(4, 47);
            this.autoLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel5.MouseOver = false;
            this.autoLabel5.Name = "autoLabel5";
            this.autoLabel5.PulseSpeed = 25;
            this.autoLabel5.ShadowColor = System.Drawing.Color.Silver;
            this.autoLabel5.Size = new System.Drawing.Size(213, 46);
            this.autoLabel5.TabIndex = 4;
            this.autoLabel5.Text = "Answer Type";
            this.autoLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.cmbAnswerType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAnswerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnswerType.FormattingEnabled = true;
            this.cmbAnswerType.Location = new System.Drawing.Point(225, 52);
            this.cmbAnswerType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbAnswerType.Name = "cmbAnswerType";
            this.cmbAnswerType.Size = new System.Drawing.Size(434, 28);
            this.cmbAnswerType.TabIndex = 5;
            this.cmbAnswerType.SelectedIndexChanged += new System.EventHandler(this.cmbAnswerType_SelectedIndexChanged);

            this.tlpContainer2.SetColumnSpan(this.pnlAnswerControl, 2);
            this.pnlAnswerControl.Controls.Add(this.tableLayoutPanel3);
            this.pnlAnswerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnswerControl.Location = new System.Drawing.Point(0, 93);
            this.pnlAnswerControl.Margin = new System.Windows.Forms.Padding(0);
            this.pnlAnswerControl.Name = "pnlAnswerControl";
            this.pnlAnswerControl.Size = new System.Drawing.Size(663, 58);
            this.pnlAnswerControl.TabIndex = 6;

            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.90692F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.546539F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.546539F));
            this.tableLayoutPanel3.Controls.Add(this.autoLabel6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbtnRemove, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbtnAdd, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(663, 58);
            this.tableLayoutPanel3.TabIndex = 0;

            this.autoLabel6.BorderWidth = 1F;
            this.autoLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel6.Font = new System.Drawing.Font("Arial", 29F);
            this.autoLabel6.ForeColor = System.Drawing.Color.White;
            cBlendItems6.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems6.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel6.ForeColorBlend = cBlendItems6;
            this.autoLabel6.Glow = 0;
            this.autoLabel6.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.autoLabel6.Location = new System.Drawing.Point(4, 0);
            this.autoLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel6.MouseOver = false;
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.PulseSpeed = 25;
            this.autoLabel6.ShadowColor = System.Drawing.Color.Silver;
            this.autoLabel6.Size = new System.Drawing.Size(528, 58);
            this.autoLabel6.TabIndex = 6;
            this.autoLabel6.Text = "Answer(s)";
            this.autoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.gbtnRemove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbtnRemove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnRemove.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gbtnRemove.Image = Resources.subs_16;
            this.gbtnRemove.InnerBorderColor = System.Drawing.Color.Maroon;
            this.gbtnRemove.Location = new System.Drawing.Point(603, 5);
            this.gbtnRemove.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnRemove.Name = "gbtnRemove";
            this.gbtnRemove.OuterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbtnRemove.Size = new System.Drawing.Size(56, 48);
            this.gbtnRemove.TabIndex = 47;
            this.gbtnRemove.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.gbtnRemove, "Click to Remove an Answer at bellow.");
            this.gbtnRemove.Visible = false;
            this.gbtnRemove.Click += new System.EventHandler(this.gbtnRemove_Click);

            this.gbtnAdd.BackColor = System.Drawing.Color.Aqua;
            this.gbtnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnAdd.Image = Resources.adds_16;
            this.gbtnAdd.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gbtnAdd.Location = new System.Drawing.Point(540, 5);
            this.gbtnAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnAdd.Name = "gbtnAdd";
            this.gbtnAdd.OuterBorderColor = System.Drawing.Color.Teal;
            this.gbtnAdd.Size = new System.Drawing.Size(55, 48);
            this.gbtnAdd.TabIndex = 46;
            this.gbtnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.gbtnAdd, "Click to Add an Answer at bellow.");
            this.gbtnAdd.Visible = false;
            this.gbtnAdd.Click += new System.EventHandler(this.gbtnAdd_Click);

            this.tlpContainer2.SetColumnSpan(this.flpAnswers, 2);
            this.flpAnswers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpAnswers.Location = new System.Drawing.Point(0, 151);
            this.flpAnswers.Margin = new System.Windows.Forms.Padding(0);
            this.flpAnswers.Name = "flpAnswers";
            this.flpAnswers.Size = new System.Drawing.Size(663, 349);
            this.flpAnswers.TabIndex = 7;

            this.VlcMediaPlayer.BackColor = System.Drawing.Color.White;
            this.VlcMediaPlayer.Location = new System.Drawing.Point(720, 240);
            this.VlcMediaPlayer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.VlcMediaPlayer.Name = "VlcMediaPlayer";
            this.VlcMediaPlayer.Rate = 0F;
            this.VlcMediaPlayer.Size = new System.Drawing.Size(38, 38);
            this.VlcMediaPlayer.TabIndex = 7;
            this.VlcMediaPlayer.Text = "VlcMediaPlayer";
            this.VlcMediaPlayer.Visible = false;

            this.alblInformation.BorderWidth = 1F;
            this.tlpContainer.SetColumnSpan(this.alblInformation, 2);
            this.alblInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblInformation.Font = new System.Drawing.Font("Arial", 27F);
            this.alblInformation.ForeColor = System.Drawing.Color.MediumBlue;
            cBlendItems7.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems7.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblInformation.ForeColorBlend = cBlendItems7;
            this.alblInformation.Glow = 0;
            this.alblInformation.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblInformation.Location = new System.Drawing.Point(34, 888);
            this.alblInformation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alblInformation.MouseOver = false;
            this.alblInformation.Name = "alblInformation";
            this.alblInformation.PulseSpeed = 25;
            this.alblInformation.Size = new System.Drawing.Size(1102, 56);
            this.alblInformation.TabIndex = 39;
            this.alblInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.pnlButtons.Controls.Add(this.tlpButtons);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtons.Location = new System.Drawing.Point(30, 127);
            this.pnlButtons.Margin = new System.Windows.Forms.Padding(0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(347, 761);
            this.pnlButtons.TabIndex = 43;

            this.tlpButtons.ColumnCount = 1;
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Controls.Add(this.gbtnRemoveQuestion, 0, 1);
            this.tlpButtons.Controls.Add(this.gbtnSaveTrivia, 0, 6);
            this.tlpButtons.Controls.Add(this.gbtnExit, 0, 7);
            this.tlpButtons.Controls.Add(this.gbtnNewTrivia, 0, 5);
            this.tlpButtons.Controls.Add(this.gbtnImportAnExcel, 0, 0);
            this.tlpButtons.Controls.Add(this.lblUnSaved, 0, 2);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(0, 0);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 8;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.52632F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.52632F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.060729F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.06882F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.441296F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.52632F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.52632F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpButtons.Size = new System.Drawing.Size(347, 761);
            this.tlpButtons.TabIndex = 0;

            this.gbtnRemoveQuestion.BackColor = System.Drawing.Color.Purple;
            this.gbtnRemoveQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnRemoveQuestion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnRemoveQuestion.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.gbtnRemoveQuestion.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.gbtnRemoveQuestion.Location = new System.Drawing.Point(4, 85);
            this.gbtnRemoveQuestion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnRemoveQuestion.Name = "gbtnRemoveQuestion";
            this.gbtnRemoveQuestion.OuterBorderColor = System.Drawing.Color.Purple;
            this.gbtnRemoveQuestion.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gbtnRemoveQuestion.Size = new System.Drawing.Size(339, 70);
            this.gbtnRemoveQuestion.TabIndex = 43;
            this.gbtnRemoveQuestion.Text = "Remove this Question";
            this.toolTip1.SetToolTip(this.gbtnRemoveQuestion, "Click to Remove This Question and Answer from Queue to be saved in a Trivia Set.");
            this.gbtnRemoveQuestion.Visible = false;
            this.gbtnRemoveQuestion.Click += new System.EventHandler(this.gbtnRemoveQuestion_Click);

            this.gbtnSaveTrivia.BackColor = System.Drawing.Color.Lime;
            this.gbtnSaveTrivia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnSaveTrivia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnSaveTrivia.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gbtnSaveTrivia.InnerBorderColor = System.Drawing.Color.DarkGreen;
            this.gbtnSaveTrivia.Location = new System.Drawing.Point(4, 607);
            this.gbtnSaveTrivia.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnSaveTrivia.Name = "gbtnSaveTrivia";
            this.gbtnSaveTrivia.OuterBorderColor = System.Drawing.Color.Green;
            this.gbtnSaveTrivia.Size = new System.Drawing.Size(339, 70);
            this.gbtnSaveTrivia.TabIndex = 36;
            this.gbtnSaveTrivia.Text = "Save Trivia Set";
            this.toolTip1.SetToolTip(this.gbtnSaveTrivia, "Click to Save the New Trivia Set in the Disk.");
            this.gbtnSaveTrivia.Click += new System.EventHandler(this.gbtnSaveTrivia_Click);

            this.gbtnExit.BackColor = System.Drawing.Color.Red;
            this.gbtnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gbtnExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnExit.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.gbtnExit.InnerBorderColor = System.Drawing.Color.Maroon;
            this.gbtnExit.Location = new System.Drawing.Point(4, 687);
            this.gbtnExit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnExit.Name = "gbtnExit";
            this.gbtnExit.OuterBorderColor = System.Drawing.Color.Firebrick;
            this.gbtnExit.Size = new System.Drawing.Size(339, 69);
            this.gbtnExit.TabIndex = 35;
            this.gbtnExit.Text = "Exit";
            this.toolTip1.SetToolTip(this.gbtnExit, "Click to Exit from this Window and go to Game Play window.");
            this.gbtnExit.Click += new System.EventHandler(this.gbtnExit_Click);

            this.gbtnNewTrivia.BackColor = System.Drawing.Color.Cyan;
            this.gbtnNewTrivia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnNewTrivia.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnNewTrivia.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbtnNewTrivia.InnerBorderColor = System.Drawing.Color.Teal;
            this.gbtnNewTrivia.Location = new System.Drawing.Point(4, 527);
            this.gbtnNewTrivia.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnNewTrivia.Name = "gbtnNewTrivia";
            this.gbtnNewTrivia.OuterBorderColor = System.Drawing.Color.DarkCyan;
            this.gbtnNewTrivia.Size = new System.Drawing.Size(339, 70);
            this.gbtnNewTrivia.TabIndex = 37;
            this.gbtnNewTrivia.Text = "New Trivia Set";
            this.toolTip1.SetToolTip(this.gbtnNewTrivia, "Click to Create a New Trivia Set and Start Adding Question and Answer.");
            this.gbtnNewTrivia.Click += new System.EventHandler(this.gbtnNewTrivia_Click);

            this.gbtnImportAnExcel.BackColor = System.Drawing.Color.Coral;
            this.gbtnImportAnExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnImportAnExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnImportAnExcel.GlowColor = System.Drawing.Color.SandyBrown;
            this.gbtnImportAnExcel.InnerBorderColor = System.Drawing.Color.Sienna;
            this.gbtnImportAnExcel.Location = new System.Drawing.Point(4, 5);
            this.gbtnImportAnExcel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnImportAnExcel.Name = "gbtnImportAnExcel";
            this.gbtnImportAnExcel.OuterBorderColor = System.Drawing.Color.SaddleBrown;
            this.gbtnImportAnExcel.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.gbtnImportAnExcel.Size = new System.Drawing.Size(339, 70);
            this.gbtnImportAnExcel.TabIndex = 37;
            this.gbtnImportAnExcel.Text = "Import an Excel";
            this.toolTip1.SetToolTip(this.gbtnImportAnExcel, "Click to import series of Question and Answers to be saved in a Trivia Set.");
            this.gbtnImportAnExcel.Click += new System.EventHandler(this.gbtnImportAnExcel_Click);

            this.lblUnSaved.AutoSize = true;
            this.lblUnSaved.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnSaved.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnSaved.ForeColor = System.Drawing.Color.Red;
            this.lblUnSaved.Location = new System.Drawing.Point(4, 160);
            this.lblUnSaved.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnSaved.Name = "lblUnSaved";
            this.lblUnSaved.Size = new System.Drawing.Size(339, 38);
            this.lblUnSaved.TabIndex = 7;
            this.lblUnSaved.Text = "* Unsaved Trivia File";
            this.lblUnSaved.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnSaved.Visible = false;

            this.timerCheckUnsavedTrivia.Tick += new System.EventHandler(this.timerCheckUnsavedTrivia_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnExit;
            this.ClientSize = new System.Drawing.Size(1176, 1031);
            this.Controls.Add(this.tlpContainer);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(1191, 975);
            this.Name = "frmSetTrivia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Trivia Questions";
            this.Load += new System.EventHandler(this.frmSetTrivia_Load);
            this.Shown += new System.EventHandler(this.frmSetTrivia_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSetTrivia_Paint);
            this.tlpContainer.ResumeLayout(false);
            this.tlpContainer.PerformLayout();
            this.pnlNavigation.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.pnlQuestion.ResumeLayout(false);
            this.tlpContainer1.ResumeLayout(false);
            this.tlpContainer1.PerformLayout();
            this.pnlQuestionType.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.pnlMedia.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tlpContainer2.ResumeLayout(false);
            this.pnlAnswerControl.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.tlpButtons.ResumeLayout(false);
            this.tlpButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpContainer;
        private System.Windows.Forms.Label Label7;
        private Glass.GlassButton gbtnFirst;
        private Glass.GlassButton gbtnPrevious;
        private Glass.GlassButton gbtnNext;
        private Glass.GlassButton gbtnLast;
        /// <summary>
        /// Its text is parsed by lblRecords_Click, so it must keep the "Question no. N of M." word
        /// order.
        /// </summary>
        private System.Windows.Forms.Label lblRecords;
        private System.Windows.Forms.Label label1;
        private Glass.GlassButton gbtnExit;
        private Glass.GlassButton gbtnSaveTrivia;
        private Glass.GlassButton gbtnNewTrivia;
        /// <summary>
        /// Status line whose last word CheckIfTriviaSaved reads as the current question number.
        /// </summary>
        private GraphicsLib.AutoLabel alblInformation;
        private Glass.GlassButton gbtnImportAnExcel;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private System.Windows.Forms.Panel pnlNavigation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel pnlQuestion;
        private AutoLabel autoLabel1;
        private System.Windows.Forms.TableLayoutPanel tlpContainer1;
        private System.Windows.Forms.TextBox txtQuestionText;
        private AutoLabel autoLabel2;
        private System.Windows.Forms.ComboBox cmbQuestionType;
        private AutoLabel autoLabel3;
        private System.Windows.Forms.Panel pnlQuestionType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel pnlMedia;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TextBox txtMedia;
        private Glass.GlassButton gbtnFolder;
        private Glass.GlassButton gbtnEdit;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tlpContainer2;
        private AutoLabel autoLabel4;
        private AutoLabel autoLabel5;
        private System.Windows.Forms.ComboBox cmbAnswerType;
        private AutoLabel autoLabel6;
        private System.Windows.Forms.Panel pnlAnswerControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Glass.GlassButton gbtnRemove;
        private Glass.GlassButton gbtnAdd;
        /// <summary>
        /// The handlers cast each child to ucAnswerTextBox, so no other control type may be added
        /// to this panel.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpAnswers;
        private System.Windows.Forms.Label lblUnSaved;
        /// <summary>
        /// Its SelectedValue, SelectedIndex and Text together mark whether a file, a new name or
        /// the placeholder is current.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTriviaSet;
        private Glass.GlassButton gbtnRemoveQuestion;
        /// <summary>
        /// Kept hidden; gbtnFolder_Click uses it only to read the duration of audio and video
        /// files.
        /// </summary>
        private Vlc.DotNet.Forms.VlcControl VlcMediaPlayer;
        /// <summary>
        /// Enabled only while a file from disk is selected, and stopped again when the placeholder
        /// is chosen.
        /// </summary>
        private System.Windows.Forms.Timer timerCheckUnsavedTrivia;
        private IContainer components = null;
    }
}
