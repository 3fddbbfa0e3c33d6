namespace Trivia_Ladder_Pro
{
    partial class ucAnswerSlide
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.alblAnswer = new AutoLabel();
            this.alblAnsNo = new AutoLabel();
            this.SuspendLayout();
            // 
            // alblAnswer
            // 
            this.alblAnswer.AutoFit = true;
            this.alblAnswer.BackColor = System.Drawing.Color.Transparent;
            this.alblAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblAnswer.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.alblAnswer.ForeColor = System.Drawing.Color.Black;
            this.alblAnswer.Glow = 0;
            this.alblAnswer.GlowState = false;
            this.alblAnswer.Location = new System.Drawing.Point(60, 0);
            this.alblAnswer.Margin = new System.Windows.Forms.Padding(0);
            this.alblAnswer.MouseOver = false;
            this.alblAnswer.Name = "alblAnswer";
            this.alblAnswer.Size = new System.Drawing.Size(540, 55);
            this.alblAnswer.TabIndex = 1;
            this.alblAnswer.Text = "Answer";
            this.alblAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // alblAnsNo
            // 
            this.alblAnsNo.AutoFit = true;
            this.alblAnsNo.BackColor = System.Drawing.Color.Transparent;
            this.alblAnsNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.alblAnsNo.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.alblAnsNo.ForeColor = System.Drawing.Color.Black;
            this.alblAnsNo.Glow = 0;
            this.alblAnsNo.GlowState = false;
            this.alblAnsNo.Location = new System.Drawing.Point(0, 0);
            this.alblAnsNo.Margin = new System.Windows.Forms.Padding(0);
            this.alblAnsNo.MouseOver = false;
            this.alblAnsNo.Name = "alblAnsNo";
            this.alblAnsNo.Size = new System.Drawing.Size(60, 55);
            this.alblAnsNo.TabIndex = 0;
            this.alblAnsNo.Text = "A";
            this.alblAnsNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucAnswerSlide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.alblAnswer);
            this.Controls.Add(this.alblAnsNo);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucAnswerSlide";
            this.Size = new System.Drawing.Size(600, 55);
            this.ResumeLayout(false);
        }

        #endregion

        public AutoLabel alblAnswer;
        public AutoLabel alblAnsNo;
    }
}
