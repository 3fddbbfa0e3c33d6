/*
 * Edits prize sets, each kept as a text file under PrizePath with one prize per line and shown as
 * a stack of ucPrizeContent steps in flpPrizeContainer. Picking a set in cmbPrizeSet loads its
 * file through LoadPrizes; Add and Remove grow or shrink the stack between the configured minimum
 * and maximum counts. New Prize Set asks for a name and switches into new-set mode, which is
 * marked only by gbtnNewPrize showing "Discard", a flag that ClearPrizePanel, gbtnNewPrize_Click
 * and the save path all read. Save checks that every step has text, writes the file as the set
 * name plus ".db", then reloads the list and reselects that set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    public partial class PrizeSettingsTab : Form
    {
        /// <summary>
        /// Read once in the constructor, so later reassignments of GlobalVariables.PrizePath do not
        /// reach this form.
        /// </summary>
        string PrizePath = "";

        public PrizeSettingsTab()
        {
            InitializeComponent();
            PrizePath = GlobalVariables.PrizePath;
        }

        private void frmSetPrizes_Load(object sender, EventArgs e)
        {
            // The rest of this class treats index 0 as the "Select a Prize" placeholder entry.
            Functions.LoadPrizeList(cmbPrizeSet, "Select a Prize");
        }

        private void cmbPrizeSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The placeholder at index 0, or no selection (-1), clears the editor instead of
            // loading a file.
            if(cmbPrizeSet.SelectedIndex > 0 )
            {
                LoadPrizes();
            }else{
                ClearPrizePanel();
            }
        }

        public void ClearPrizePanel()
        {
            // Leaving new-set mode puts the combo back into a locked, enabled list so a saved set
            // can be picked again.
            if (gbtnNewPrize.Text == "Discard")
            {
                cmbPrizeSet.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbPrizeSet.Enabled = true;
                gbtnNewPrize.Text = "New Prize Set";
            }
            // Disposing a child removes it from the parent collection, so walking backward keeps
            // the remaining indexes valid.
            for (int i = flpPrizeContainer.Controls.Count - 1; i >= 0; i--)
                flpPrizeContainer.Controls[i].Dispose();
            flpPrizeContainer.Controls.Clear();
        }

        private void flpPrizeContainer_Scroll(object sender, ScrollEventArgs e)
        {
            // The container is transparent, so it is repainted in full on scroll; the same redraw
            // is done on resize.
            flpPrizeContainer.Refresh();
        }

        private void LoadPrizes()
        {
            try
            {
                ClearPrizePanel();
                // SelectedValue is the file name, for example "Gold.db", giving PrizePath\Gold.db;
                // a null value throws and ends in the catch below.
                string fullPath = PrizePath + "\\" + cmbPrizeSet.SelectedValue.ToString();

                if (File.Exists(fullPath))
                {
                    // Each line becomes one step, so a 3-line file yields steps labelled for
                    // positions 1 to 3, with no check against the minimum or maximum count.
                    string[] array = File.ReadAllLines(fullPath);
                    var lineCount = array.Length;
           
                    for (var index = 0; index <= lineCount - 1; index++)
                    {
                        ucPrizeContent prize = new ucPrizeContent();
                        prize.LableText = Functions.ReturnPosition(index + 1) + " Position's Prize";
                        prize.PrizeText = array[index];
                        flpPrizeContainer.Controls.Add(prize);
                    }
                }else{
                    // A missing file gives MinimumPrizeCount empty steps rather than an empty
                    // editor.
                    int prizeCount = GlobalVariables.MinimumPrizeCount;

                    for (var index = 0; index <= prizeCount - 1; index++)
                    {
                        ucPrizeContent prize = new ucPrizeContent();
                        prize.LableText = Functions.ReturnPosition(index + 1) + " Position's Prize";
                        prize.PrizeText = "";
                        flpPrizeContainer.Controls.Add(prize);
                    }
                }
                GetToBottom();
            }
            catch (Exception ex)
            {
                // On any failure the editor stays cleared, because ClearPrizePanel already ran.
                MessageBox.Show(this, "Could not load the Prize Set.\n" + ex.Message, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns true at the first ucPrizeContent whose text is null, empty or blank, after
        /// focusing its first child so the user lands on it; other control types are skipped and an
        /// empty container returns false.
        /// </summary>
        private bool IsTextEmpty(Control ControlName)
        {
            bool flag = false;
            foreach (Control ctrl in ControlName.Controls)
            {
                if (ctrl is ucPrizeContent)
                {
                    ucPrizeContent item = (ucPrizeContent)ctrl;
                    if (string.IsNullOrEmpty(item.PrizeText) || Functions.IsTextBlank(item.PrizeText))
                    {
                        item.Controls[0].Focus();
                        flag = true;
                        break;
                    }
                    flag = false;
                }
            }
            return flag;
        }

        private void gbtnSavePrize_Click(object sender, EventArgs e)
        {
            // Check if New Prize Editor is opened; if so check for the number of steps, if not provide the minimum number of steps.
            string prizeSetName = cmbPrizeSet.Text;
            int prizeCount = flpPrizeContainer.Controls.Count;
            
            // The placeholder text means the set has no name yet.
            if (prizeSetName == "Select a Prize")
            {
                // An empty editor is filled with the minimum empty steps and nothing is saved; the
                // user fills them in and presses Save again.
                if (prizeCount == 0)
                {
                    MessageBox.Show(this, "Cannot save an Empty Prize Set.\nPlease provide at least " + GlobalVariables.MinimumPrizeCount.ToString() + " Prize Steps.", 
                        GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    AddMinimumPrizes();
                    return;
                }
                else if (prizeCount > 0)
                {
                    MessageBox.Show(this, StringResources.Prompts.NamePrizeSetPrompt, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // On success the prompt writes the new name into cmbPrizeSet.Text; a cancel or
                    // blank name leaves the placeholder, which stops the save.
                    PromptForNewFileName();
                    prizeSetName = cmbPrizeSet.Text;
                    if (prizeSetName == "Select a Prize") return; // the name was not given: nothing is saved
                }
            }
            
            // Validation runs before SavePrizes, so no file is deleted or written while any step
            // is blank.
            if (IsTextEmpty(flpPrizeContainer))
            {
                MessageBox.Show(this, "Don't keep any text box empty or blank.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (SavePrizes())
            {
                // Saving Successful
                gbtnNewPrize.Text = "New Prize Set";
                // The list is rebuilt so a newly written file shows up, and the saved set is then
                // selected by its file name, matching the name SavePrizes wrote.
                Functions.LoadPrizeList(cmbPrizeSet, "Select a Prize");
                cmbPrizeSet.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbPrizeSet.Enabled = true;
                cmbPrizeSet.SelectedValue = prizeSetName + ".db";
            }
            else
            {
                MessageBox.Show(this, "Nothing is Saved.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private bool SavePrizes()
        {
            try
            {
                // The name comes from the combo text, so "Gold" writes PrizePath\Gold.db; an
                // existing file is deleted first and then rewritten in full.
                string file = PrizePath + "\\" + cmbPrizeSet.Text + ".db";
                int controlCount = flpPrizeContainer.Controls.Count;
                string[] array = new string[controlCount];
                int index = 0;

                if (File.Exists(file))
                {
                    File.Delete(file);
                }

                // Each child is cast to ucPrizeContent, and any other control type throws; that,
                // or any I/O error, is caught and reported as false.
                foreach (ucPrizeContent item in flpPrizeContainer.Controls)
                {
                    array[index] = item.PrizeText;
                    index++;
                }
                File.WriteAllLines(file, array);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void gbtnNewPrize_Click(object sender, EventArgs e)
        {
            string ButtonText = gbtnNewPrize.Text; // ClearPrizePanel renames Discard
            ClearPrizePanel();
            cmbPrizeSet.Text = "Select a Prize";

            // "New Prize Set" asks for a name, while "Discard" drops the unsaved steps and returns
            // the combo to the placeholder.
            if (ButtonText == "New Prize Set")
            {
                PromptForNewFileName();
            }
            else if (ButtonText == "Discard")
            {
                cmbPrizeSet.Enabled = true;
                cmbPrizeSet.SelectedIndex = 0;
                gbtnNewPrize.Text = "New Prize Set";
            }
        }

        private void PromptForNewFileName()
        {
            // On cancel the dialog returns the DialogCancelled sentinel, which is how a cancel is
            // told apart from a blank name.
            string FileName = Special.InputBox(this, StringResources.ReturnValues.DialogCancelled, GlobalVariables.ApplicationName,
                StringResources.Titles.NamePrizeSetTitle, StringResources.Prompts.GenericNamePrompt, "").Trim();
            if (FileName != StringResources.ReturnValues.DialogCancelled && string.IsNullOrEmpty(FileName))
            {
                MessageBox.Show(this, StringResources.Errors.NameCannotBeBlank, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (FileName == StringResources.ReturnValues.DialogCancelled)
            {
                return;
            }
            else if (!string.IsNullOrEmpty(FileName))
            {
                // DropDown style lets the combo show a name that is not yet in the list, and
                // disabling it keeps the selection from changing while the set is being built.
                cmbPrizeSet.DropDownStyle = ComboBoxStyle.DropDown;
                cmbPrizeSet.Text = FileName;
                cmbPrizeSet.Enabled = false;
                cmbPrizeSet.SelectedValue = "";
                gbtnNewPrize.Text = "Discard";
                int prizeCount = flpPrizeContainer.Controls.Count;

                // Steps that are already entered are kept, which matters when the name is asked
                // for during Save.
                if (prizeCount == 0)
                {
                    AddMinimumPrizes();
                }
            }
        }

        private void frmSetPrizes_Resize(object sender, EventArgs e)
        {
            flpPrizeContainer.Refresh();
        }

        private void gbtnExit_Click(object sender, EventArgs e)
        {
            // The editor is emptied and new-set mode is left before switching to tab 0.
            ClearPrizePanel();
            Functions.SelectTabIndex(0);
        }

        private void gbtnAdd_Click(object sender, EventArgs e)
        {
            int prizeCount = flpPrizeContainer.Controls.Count;
            int maxCount = GlobalVariables.MaximumPrizeCount;
            // Convert.ToString turns a null SelectedValue into "", so the path becomes the bare
            // folder, File.Exists is false and the step starts empty.
            string file = PrizePath + "\\" + Convert.ToString(cmbPrizeSet.SelectedValue);

            if (prizeCount < maxCount)
            {
                ucPrizeContent prize = new ucPrizeContent();
                prize.LableText = Functions.ReturnPosition(prizeCount + 1) + " Position's Prize";

                if (File.Exists(file))
                {
                    string[] arrayOfPrizes = File.ReadAllLines(file);
                    try
                    {
                        // The new step takes the saved text at its own position if the file has
                        // one: with 3 steps shown and a 5-line file, it gets line index 3; beyond
                        // the end of the file it stays empty.
                        prize.PrizeText = arrayOfPrizes[prizeCount];
                    }
                    catch
                    {
                        prize.PrizeText = "";
                    }
                }
                else
                {
                    prize.PrizeText = "";
                }

                flpPrizeContainer.Controls.Add(prize);
                GetToBottom();
            }
            else
            {
                MessageBox.Show(this, StringResources.Errors.ReachedMaximumPrizeLimit, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void gbtnRemove_Click(object sender, EventArgs e)
        {
            int prizeCount = flpPrizeContainer.Controls.Count;
            int minCount = GlobalVariables.MinimumPrizeCount;

            // Only the last step is removed, and never below MinimumPrizeCount.
            if (prizeCount > minCount)
            {
                ucPrizeContent prize = (ucPrizeContent)flpPrizeContainer.Controls[prizeCount - 1];
                flpPrizeContainer.Controls.Remove(prize);
                flpPrizeContainer.AutoScrollPosition = new Point(0, flpPrizeContainer.VerticalScroll.Maximum);
            }
            else
            {
                MessageBox.Show(this, StringResources.Errors.ReachedMinimumPrizeLimit, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void gbtnRefresh_Click(object sender, EventArgs e)
        {
            LoadPrizes();
        }

        /// <summary>
        /// Add the minimum number of empty prize steps to the editor
        /// and inform the user about it.
        /// </summary>
        void AddMinimumPrizes()
        {
            // Both callers run this only when the editor is empty, so labelling from position 1
            // matches where the steps end up.
            int minCount = GlobalVariables.MinimumPrizeCount;
            
            for (var index = 0; index <= minCount - 1; index++)
            {
                ucPrizeContent prize = new ucPrizeContent();
                prize.LableText = Functions.ReturnPosition(index + 1) + " Position's Prize";
                prize.PrizeText = "";
                flpPrizeContainer.Controls.Add(prize);
            }
            GetToBottom();

            //Display an Information to User regarding the process
            string information = "Added Minimum " + GlobalVariables.MinimumPrizeCount.ToString() + 
                " Number of Prizes in the Editor.\r\nPlease follow below instructions...";

            // The modal dialog opens after the steps are added, so they are already in place
            // behind it.
            PrizeInformationDialog dlg = new PrizeInformationDialog();
            dlg.information = information;
            dlg.title = "Prize Editor";
            dlg.ShowDialog(this);
        }

        public string SetPrizeName
        {
            get
            {
                // Returns the selected file name, and throws if nothing is selected.
                return cmbPrizeSet.SelectedValue.ToString();
            }
            set
            {
                // Any current selection is cleared first.
                cmbPrizeSet.SelectedValue = "";
                if (value == "")
                {
                    // An empty value prompts for a new set name one second later, on the timer's
                    // first tick; the timer stops and is disposed there, so the prompt is shown
                    // only once.
                    Timer tm = new Timer();
                    tm.Interval = 1000;
                    tm.Enabled = true;
                    tm.Start();
                    tm.Tick += (sender, e) =>
                    { 
                        tm.Stop();
                        tm.Dispose();
                        PromptForNewFileName();
                    };
                }
                else
                {
                    cmbPrizeSet.SelectedValue = value;
                }
            }
        }

        void GetToBottom()
        {
            // Setting AutoScrollPosition to the scroll maximum brings the last step into view.
            flpPrizeContainer.AutoScrollPosition = new Point(0, flpPrizeContainer.VerticalScroll.Maximum);
        } 
    }
}
