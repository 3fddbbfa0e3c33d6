namespace Trivia_Ladder_Pro
{
    partial class ucSummaryPlayer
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
            this.alblPlayerName = new AutoLabel();
            this.alblPlayerAnswer = new AutoLabel();
            this.alblPlayerNumber = new AutoLabel();
            this.SuspendLayout();
            // 
            // alblPlayerName
            // 
            this.alblPlayerName.AutoFit = true;
            this.alblPlayerName.BackColor = System.Drawing.Color.Transparent;
            this.alblPlayerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblPlayerName.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.alblPlayerName.ForeColor = System.Drawing.Color.White;
            this.alblPlayerName.Glow = 0;
            this.alblPlayerName.Location = new System.Drawing.Point(60, 0);
            this.alblPlayerName.Margin = new System.Windows.Forms.Padding(0);
            this.alblPlayerName.MouseOver = false;
            this.alblPlayerName.Name = "alblPlayerName";
            this.alblPlayerName.Size = new System.Drawing.Size(241, 32);
            this.alblPlayerName.TabIndex = 1;
            this.alblPlayerName.Text = "Player Name";
            this.alblPlayerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // alblPlayerAnswer
            // 
            this.alblPlayerAnswer.AutoFit = true;
            this.alblPlayerAnswer.BackColor = System.Drawing.Color.Transparent;
            this.alblPlayerAnswer.Dock = System.Windows.Forms.DockStyle.Right;
            this.alblPlayerAnswer.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.alblPlayerAnswer.ForeColor = System.Drawing.Color.White;
            this.alblPlayerAnswer.Glow = 0;
            this.alblPlayerAnswer.Location = new System.Drawing.Point(301, 0);
            this.alblPlayerAnswer.Margin = new System.Windows.Forms.Padding(0);
            this.alblPlayerAnswer.MouseOver = false;
            this.alblPlayerAnswer.Name = "alblPlayerAnswer";
            this.alblPlayerAnswer.Size = new System.Drawing.Size(80, 32);
            this.alblPlayerAnswer.TabIndex = 2;
            this.alblPlayerAnswer.Text = "Answer";
            this.alblPlayerAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblPlayerNumber
            // 
            this.alblPlayerNumber.AutoFit = true;
            this.alblPlayerNumber.BackColor = System.Drawing.Color.Transparent;
            this.alblPlayerNumber.Dock = System.Windows.Forms.DockStyle.Left;
            this.alblPlayerNumber.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.alblPlayerNumber.ForeColor = System.Drawing.Color.White;
            this.alblPlayerNumber.Glow = 0;
            this.alblPlayerNumber.Location = new System.Drawing.Point(0, 0);
            this.alblPlayerNumber.Margin = new System.Windows.Forms.Padding(0);
            this.alblPlayerNumber.MouseOver = false;
            this.alblPlayerNumber.Name = "alblPlayerNumber";
            this.alblPlayerNumber.Size = new System.Drawing.Size(60, 32);
            this.alblPlayerNumber.TabIndex = 0;
            this.alblPlayerNumber.Text = "No.";
            this.alblPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucSummaryPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.alblPlayerName);
            this.Controls.Add(this.alblPlayerAnswer);
            this.Controls.Add(this.alblPlayerNumber);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucSummaryPlayer";
            this.Size = new System.Drawing.Size(381, 32);
            this.ResumeLayout(false);
        }

        #endregion

        private AutoLabel alblPlayerName;
        private AutoLabel alblPlayerAnswer;
        private AutoLabel alblPlayerNumber;
    }
}
