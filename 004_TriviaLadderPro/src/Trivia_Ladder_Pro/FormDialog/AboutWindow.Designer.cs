namespace Trivia_Ladder_Pro
{
    partial class AboutWindow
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.alblApplicationName = new AutoLabel();
            this.alblVersion = new AutoLabel();
            this.alblReleaseDate = new AutoLabel();
            this.gbtnOK = new Glass.GlassButton();
            this.SuspendLayout();
            // 
            // alblApplicationName
            // 
            this.alblApplicationName.BackColor = System.Drawing.Color.Transparent;
            this.alblApplicationName.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.alblApplicationName.ForeColor = System.Drawing.Color.Green;
            this.alblApplicationName.Glow = 8;
            this.alblApplicationName.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblApplicationName.Location = new System.Drawing.Point(12, 20);
            this.alblApplicationName.MouseOver = false;
            this.alblApplicationName.Name = "alblApplicationName";
            this.alblApplicationName.PulseSpeed = 25;
            this.alblApplicationName.Size = new System.Drawing.Size(416, 54);
            this.alblApplicationName.TabIndex = 0;
            this.alblApplicationName.Text = "Trivia Ladder Pro";
            this.alblApplicationName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblVersion
            // 
            this.alblVersion.BackColor = System.Drawing.Color.Transparent;
            this.alblVersion.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.alblVersion.ForeColor = System.Drawing.Color.Green;
            this.alblVersion.Glow = 0;
            this.alblVersion.Location = new System.Drawing.Point(12, 90);
            this.alblVersion.MouseOver = false;
            this.alblVersion.Name = "alblVersion";
            this.alblVersion.PulseSpeed = 25;
            this.alblVersion.Size = new System.Drawing.Size(416, 32);
            this.alblVersion.TabIndex = 1;
            this.alblVersion.Text = "Version";
            this.alblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblReleaseDate
            // 
            this.alblReleaseDate.BackColor = System.Drawing.Color.Transparent;
            this.alblReleaseDate.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.alblReleaseDate.ForeColor = System.Drawing.Color.Green;
            this.alblReleaseDate.Glow = 0;
            this.alblReleaseDate.Location = new System.Drawing.Point(12, 130);
            this.alblReleaseDate.MouseOver = false;
            this.alblReleaseDate.Name = "alblReleaseDate";
            this.alblReleaseDate.PulseSpeed = 25;
            this.alblReleaseDate.Size = new System.Drawing.Size(416, 32);
            this.alblReleaseDate.TabIndex = 2;
            this.alblReleaseDate.Text = "Released";
            this.alblReleaseDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbtnOK
            // 
            this.gbtnOK.BackColor = System.Drawing.Color.Green;
            this.gbtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.gbtnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnOK.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gbtnOK.Image = global::Trivia_Ladder_Pro.Properties.Resources.Accept;
            this.gbtnOK.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnOK.Location = new System.Drawing.Point(150, 190);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.OuterBorderColor = System.Drawing.Color.Green;
            this.gbtnOK.Size = new System.Drawing.Size(140, 36);
            this.gbtnOK.TabIndex = 3;
            this.gbtnOK.Text = "OK";
            this.gbtnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // AboutWindow
            // 
            this.AcceptButton = this.gbtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Trivia_Ladder_Pro.Properties.Resources.bg_about;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.gbtnOK;
            this.ClientSize = new System.Drawing.Size(440, 240);
            this.Controls.Add(this.alblApplicationName);
            this.Controls.Add(this.alblVersion);
            this.Controls.Add(this.alblReleaseDate);
            this.Controls.Add(this.gbtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        #endregion

        private AutoLabel alblApplicationName;
        private AutoLabel alblVersion;
        private AutoLabel alblReleaseDate;
        private Glass.GlassButton gbtnOK;
    }
}
