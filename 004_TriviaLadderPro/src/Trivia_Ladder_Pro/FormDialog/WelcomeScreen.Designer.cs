namespace Trivia_Ladder_Pro
{
    partial class WelcomeScreen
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
            this.alblWelcome = new AutoLabel();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.gbtnExit = new Glass.GlassButton();
            this.gbtnContinue = new Glass.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // alblWelcome
            // 
            this.alblWelcome.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Bold);
            this.alblWelcome.ForeColor = System.Drawing.Color.Green;
            this.alblWelcome.Glow = 8;
            this.alblWelcome.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblWelcome.Location = new System.Drawing.Point(12, 9);
            this.alblWelcome.MouseOver = false;
            this.alblWelcome.Name = "alblWelcome";
            this.alblWelcome.PulseSpeed = 25;
            this.alblWelcome.Size = new System.Drawing.Size(616, 54);
            this.alblWelcome.TabIndex = 0;
            this.alblWelcome.Text = "Welcome to Trivia Ladder Pro";
            this.alblWelcome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::Trivia_Ladder_Pro.Properties.Resources.Logo;
            this.pbLogo.Location = new System.Drawing.Point(12, 72);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(616, 320);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogo.TabIndex = 1;
            this.pbLogo.TabStop = false;
            // 
            // gbtnExit
            // 
            this.gbtnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbtnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnExit.GlowColor = System.Drawing.Color.Red;
            this.gbtnExit.Image = global::Trivia_Ladder_Pro.Properties.Resources.Cancel;
            this.gbtnExit.InnerBorderColor = System.Drawing.Color.Maroon;
            this.gbtnExit.Location = new System.Drawing.Point(12, 404);
            this.gbtnExit.Name = "gbtnExit";
            this.gbtnExit.OuterBorderColor = System.Drawing.Color.Maroon;
            this.gbtnExit.Size = new System.Drawing.Size(220, 36);
            this.gbtnExit.TabIndex = 3;
            this.gbtnExit.Text = "Exit";
            this.gbtnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnExit.Click += new System.EventHandler(this.gbtnExit_Click);
            // 
            // gbtnContinue
            // 
            this.gbtnContinue.BackColor = System.Drawing.Color.Lime;
            this.gbtnContinue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnContinue.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gbtnContinue.Image = global::Trivia_Ladder_Pro.Properties.Resources.Accept;
            this.gbtnContinue.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnContinue.Location = new System.Drawing.Point(408, 404);
            this.gbtnContinue.Name = "gbtnContinue";
            this.gbtnContinue.OuterBorderColor = System.Drawing.Color.GreenYellow;
            this.gbtnContinue.Size = new System.Drawing.Size(220, 36);
            this.gbtnContinue.TabIndex = 2;
            this.gbtnContinue.Text = "Set Up a Game";
            this.gbtnContinue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnContinue.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnContinue.Click += new System.EventHandler(this.gbtnContinue_Click);
            // 
            // WelcomeScreen
            // 
            this.AcceptButton = this.gbtnContinue;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnExit;
            this.ClientSize = new System.Drawing.Size(640, 452);
            this.Controls.Add(this.alblWelcome);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.gbtnContinue);
            this.Controls.Add(this.gbtnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "WelcomeScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trivia Ladder Pro";
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private AutoLabel alblWelcome;
        private System.Windows.Forms.PictureBox pbLogo;
        private Glass.GlassButton gbtnExit;
        private Glass.GlassButton gbtnContinue;
    }
}
