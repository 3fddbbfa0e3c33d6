namespace Trivia_Ladder_Pro
{
    partial class ucPlayerIdentifier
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
            this.alblPlayerNumber = new AutoLabel();
            this.SuspendLayout();
            // 
            // alblPlayerName
            // 
            this.alblPlayerName.AutoFit = true;
            this.alblPlayerName.BackColor = System.Drawing.Color.Transparent;
            this.alblPlayerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblPlayerName.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.alblPlayerName.ForeColor = System.Drawing.Color.White;
            this.alblPlayerName.Glow = 0;
            this.alblPlayerName.Location = new System.Drawing.Point(50, 0);
            this.alblPlayerName.Margin = new System.Windows.Forms.Padding(0);
            this.alblPlayerName.MouseOver = false;
            this.alblPlayerName.Name = "alblPlayerName";
            this.alblPlayerName.Size = new System.Drawing.Size(170, 40);
            this.alblPlayerName.TabIndex = 1;
            this.alblPlayerName.Text = "Player";
            this.alblPlayerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // alblPlayerNumber
            // 
            this.alblPlayerNumber.AutoFit = true;
            this.alblPlayerNumber.BackColor = System.Drawing.Color.Transparent;
            this.alblPlayerNumber.Dock = System.Windows.Forms.DockStyle.Left;
            this.alblPlayerNumber.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.alblPlayerNumber.ForeColor = System.Drawing.Color.Yellow;
            this.alblPlayerNumber.Glow = 0;
            this.alblPlayerNumber.Location = new System.Drawing.Point(0, 0);
            this.alblPlayerNumber.Margin = new System.Windows.Forms.Padding(0);
            this.alblPlayerNumber.MouseOver = false;
            this.alblPlayerNumber.Name = "alblPlayerNumber";
            this.alblPlayerNumber.Size = new System.Drawing.Size(50, 40);
            this.alblPlayerNumber.TabIndex = 0;
            this.alblPlayerNumber.Text = "0";
            this.alblPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucPlayerIdentifier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.alblPlayerName);
            this.Controls.Add(this.alblPlayerNumber);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ucPlayerIdentifier";
            this.Size = new System.Drawing.Size(220, 40);
            this.ResumeLayout(false);
        }

        #endregion

        private AutoLabel alblPlayerName;
        private AutoLabel alblPlayerNumber;
    }
}
