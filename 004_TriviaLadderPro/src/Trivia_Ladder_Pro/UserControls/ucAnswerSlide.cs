/*
 * One answer line with a number label and a text label. Each property sets both labels alike, so
 * they glow and colour together. The getters for glow state and glow colour read only the answer
 * label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class ucAnswerSlide : UserControl
    {
        /// <summary>
        /// The exact width is kept here because the labels only receive it divided by 10.
        /// </summary>
        private int thisBorderWidth;
        private Color thisCorrectAnswerColor;
        private Color thisOtherAnswerColor;

        public ucAnswerSlide()
        {
            InitializeComponent();
        }

        public string AnswerString
        {
            get { return alblAnswer.Text; }
            set { alblAnswer.Text = value; }
        }

        public string AnswerNumber
        {
            get { return alblAnsNo.Text; }
            set { alblAnsNo.Text = value; }
        }

        /// <summary>
        /// Sets both labels, but the getter reports only alblAnswer.
        /// </summary>
        public bool ShowBorder
        {
            get { return alblAnswer.GlowState; }
            set
            {
                alblAnsNo.GlowState = value;
                alblAnswer.GlowState = value;
            }
        }

        public Color BorderColor
        {
            get { return alblAnswer.GlowColor; }
            set
            {
                alblAnsNo.GlowColor = value;
                alblAnswer.GlowColor = value;
            }
        }

        public int BorderWidth
        {
            get { return thisBorderWidth; }
            set
            {
                thisBorderWidth = value;
                // Integer division: a width of 25 gives a glow of 2, and widths 0 to 9 give 0.
                alblAnsNo.Glow = value / 10;
                alblAnswer.Glow = value / 10;
            }
        }

        /// <summary>
        /// Both colour properties write the same ForeColor, so the one set last is what shows.
        /// </summary>
        public Color CorrectAnswerColor
        {
            get { return thisCorrectAnswerColor; }
            set
            {
                thisCorrectAnswerColor = value;
                alblAnsNo.ForeColor = value;
                alblAnswer.ForeColor = value;
            }
        }

        public Color OtherAnswerColor
        {
            get { return thisOtherAnswerColor; }
            set
            {
                thisOtherAnswerColor = value;
                alblAnsNo.ForeColor = value;
                alblAnswer.ForeColor = value;
            }
        }
    }
}
