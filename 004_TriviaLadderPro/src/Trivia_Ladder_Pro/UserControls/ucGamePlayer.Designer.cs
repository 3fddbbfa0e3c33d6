namespace Trivia_Ladder_Pro
{
    partial class ucGamePlayer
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
            this.alblPlayerName.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.alblPlayerName.ForeColor = System.Drawing.Color.White;
            this.alblPlayerName.Glow = 0;
            this.alblPlayerName.Location = new System.Drawing.Point(0, 45);
            this.alblPlayerName.Margin = new System.Windows.Forms.Padding(0);
            this.alblPlayerName.MouseOver = false;
            this.alblPlayerName.Name = "alblPlayerName";
            this.alblPlayerName.Size = new System.Drawing.Size(43, 35);
            this.alblPlayerName.TabIndex = 1;
            this.alblPlayerName.Text = "Player";
            this.alblPlayerName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.alblPlayerName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucGamePlayer_MouseClick);
            // 
            // alblPlayerNumber
            // 
            this.alblPlayerNumber.AutoFit = true;
            this.alblPlayerNumber.BackColor = System.Drawing.Color.Transparent;
            this.alblPlayerNumber.Dock = System.Windows.Forms.DockStyle.Top;
            this.alblPlayerNumber.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.alblPlayerNumber.ForeColor = System.Drawing.Color.Yellow;
            this.alblPlayerNumber.Glow = 4;
            this.alblPlayerNumber.GlowColor = System.Drawing.Color.White;
            this.alblPlayerNumber.GlowState = true;
            this.alblPlayerNumber.Location = new System.Drawing.Point(0, 0);
            this.alblPlayerNumber.Margin = new System.Windows.Forms.Padding(0);
            this.alblPlayerNumber.MouseOver = false;
            this.alblPlayerNumber.Name = "alblPlayerNumber";
            this.alblPlayerNumber.Size = new System.Drawing.Size(43, 45);
            this.alblPlayerNumber.TabIndex = 0;
            this.alblPlayerNumber.Text = "0";
            this.alblPlayerNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.alblPlayerNumber.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucGamePlayer_MouseClick);
            // 
            // ucGamePlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Trivia_Ladder_Pro.Properties.Resources.pentagon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.alblPlayerName);
            this.Controls.Add(this.alblPlayerNumber);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "ucGamePlayer";
            this.Size = new System.Drawing.Size(43, 80);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ucGamePlayer_MouseClick);
            this.ResumeLayout(false);
        }

        #endregion

        private AutoLabel alblPlayerName;
        private AutoLabel alblPlayerNumber;
    }
}
