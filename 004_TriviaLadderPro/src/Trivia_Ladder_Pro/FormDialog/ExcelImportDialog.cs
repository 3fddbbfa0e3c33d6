using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Reads the questions of a new trivia set from an Excel workbook (.xlsx) for the Trivia Questions tab.
    /// Row 1 holds the headers; each row below is a question with the columns in the trivia file's order after QNo:
    /// QText, QType, Media, AnswerType, Answer1...AnswerN, Correct.
    /// </summary>
    public partial class ExcelImportDialog : Form
    {
        public bool Exporting = false;
        public string triviaFileName = "";
        public List<Array> data = new List<Array>();

        public ExcelImportDialog()
        {
            InitializeComponent();
        }

        private void gbtnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Choose an Excel Workbook";
            openFileDialog.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                txtFileName.Text = openFileDialog.FileName;
        }

        private void gbtnImport_Click(object sender, EventArgs e)
        {
            string workbook = txtFileName.Text;
            if (!File.Exists(workbook))
            {
                MessageBox.Show(this, "Please choose an Excel workbook.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<Array> questions;
            try
            {
                questions = ReadQuestions(workbook);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error! Could not read the workbook : " + ex.Message, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (questions.Count == 0)
            {
                MessageBox.Show(this, "No usable question found in the workbook.\r\n" + lblFormat.Text, GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            data = questions;
            triviaFileName = Path.GetFileNameWithoutExtension(workbook);
            Exporting = true;
            Close();
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Question records of the first sheet, numbered from 1, as the trivia file holds them
        /// (QNo, QText, QType, Media, AnswerType, Answer1..AnswerN, Correct); rows that make no such question are left out.
        /// </summary>
        private static List<Array> ReadQuestions(string workbook)
        {
            List<Array> questions = new List<Array>();
            using (FileStream stream = File.Open(workbook, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                reader.Read(); // the header row
                while (reader.Read())
                {
                    List<string> cells = new List<string>();
                    for (int i = 0; i < reader.FieldCount; i++)
                        cells.Add(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture).Trim());
                    while (cells.Count > 0 && cells[cells.Count - 1] == "")
                        cells.RemoveAt(cells.Count - 1);
                    while (cells.Count > 6 && cells[cells.Count - 2] == "") // Correct may stand under its own header, after unused answer columns
                        cells.RemoveAt(cells.Count - 2);

                    int answers = cells.Count - 5, correct;
                    if (answers < 1 || cells[0] == "" || cells.GetRange(4, answers).Contains(""))
                        continue;
                    bool typeOk = cells[1] == "Standard" || (cells[1] == "Media" && cells[2].Split('^').Length == 6);
                    bool answersOk = cells[3] == "BuzzIn" ? answers == 1
                        : (cells[3] == "MultipleChoice" || cells[3] == "Survey") && answers >= 4 && answers <= 12;
                    if (typeOk && answersOk && int.TryParse(cells[cells.Count - 1], out correct) && correct >= 0 && correct <= answers)
                    {
                        cells.Insert(0, (questions.Count + 1).ToString());
                        questions.Add(cells.ToArray());
                    }
                }
            }
            return questions;
        }
    }
}
