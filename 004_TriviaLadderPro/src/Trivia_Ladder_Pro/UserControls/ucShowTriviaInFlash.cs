using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Trivia_Ladder_Pro.AppCode;
using Trivia_Ladder_Pro.Properties;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Shows a message or a question with its answers; it was a Flash movie, now it draws its text with WinForms controls.
    /// </summary>
    public partial class ucShowTriviaInFlash : UserControl
    {
        /// <summary>
        /// Sets up the text label and the hidden answer table from the designer.
        /// </summary>
        public ucShowTriviaInFlash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the blank movie: nothing is shown.
        /// </summary>
        public void SetMoviePath()
        {
            alblText.Text = "";
            tlpAnswers.Controls.Clear();
            tlpAnswers.Visible = false;
        }

        /// <summary>
        /// Shows the text and, when AnswerVisible, the answers (the CorrectAnswer-th, 1-based, in dark red) on background
        /// BackGroundNumber (b00..b21); Presentation chose the Flash animation, which a still text has none of.
        /// </summary>
        public void ShowTrivia(string QuestionString, List<string> AnswerStrings, int Presentation, int BackGroundNumber,
            int CorrectAnswer, bool AnswerVisible)
        {
            // The resource name is "b" plus the number padded to two digits, so 7 looks up "b07".
            // A name with no resource yields null and leaves no background image.
            this.BackgroundImage = (Image)Resources.ResourceManager.GetObject("b" + BackGroundNumber.ToString("00"));
            // Alpha is forced to 255, so the configured text colour is always drawn opaque.
            Color TextColor = Color.FromArgb(255, GlobalVariables.QATextFontColor);
            alblText.Font = new Font(GlobalVariables.QATextFontFamily, alblText.Font.Size, GlobalVariables.QATextFontStyle());
            alblText.ForeColor = TextColor;
            alblText.GlowState = GlobalVariables.IsBorderShown;
            alblText.GlowColor = GlobalVariables.BorderColor;
            // Glow takes tenths of the border thickness with integer division: 25 gives 2, and
            // anything under 10 gives 0.
            alblText.Glow = GlobalVariables.BorderThickness / 10;
            alblText.Text = QuestionString;

            // Counting down keeps the indices valid while the old slides are disposed, before the
            // panel is refilled.
            for (int i = tlpAnswers.Controls.Count - 1; i >= 0; i--) tlpAnswers.Controls[i].Dispose();
            tlpAnswers.Controls.Clear();
            tlpAnswers.RowStyles.Clear();
            tlpAnswers.RowCount = AnswerStrings.Count;
            for (int i = 1; i <= AnswerStrings.Count; i++)
            {
                // Rows share the height evenly, so 4 answers get 25% each. An empty list adds no
                // rows.
                tlpAnswers.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / AnswerStrings.Count));
                ucAnswerSlide answerSlide = new ucAnswerSlide();
                answerSlide.AnswerString = AnswerStrings[i - 1];
                answerSlide.AnswerNumber = Functions.NumToChar(i);
                answerSlide.ShowBorder = GlobalVariables.IsBorderShown;
                answerSlide.BorderColor = GlobalVariables.BorderColor;
                answerSlide.BorderWidth = GlobalVariables.BorderThickness;
                // i is 1-based, matching CorrectAnswer, so an out-of-range CorrectAnswer marks no
                // answer.
                if (i == CorrectAnswer)
                    answerSlide.CorrectAnswerColor = Color.DarkRed;
                else
                    answerSlide.OtherAnswerColor = TextColor;
                answerSlide.Dock = DockStyle.Fill;
                tlpAnswers.Controls.Add(answerSlide);
            }
            // The panel stays hidden when there are no answers, even with AnswerVisible set.
            tlpAnswers.Visible = AnswerVisible && AnswerStrings.Count > 0;
        }
    }
}
