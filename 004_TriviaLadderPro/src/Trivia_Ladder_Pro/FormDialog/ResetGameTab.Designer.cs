namespace Trivia_Ladder_Pro
{
    partial class ResetGameTab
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
            this.alblTitle = new AutoLabel();
            this.lblDescription = new System.Windows.Forms.Label();
            this.gbtnRestore = new Glass.GlassButton();
            this.alblInformation = new AutoLabel();
            this.SuspendLayout();
            // 
            // alblTitle
            // 
            this.alblTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.alblTitle.ForeColor = System.Drawing.Color.Green;
            this.alblTitle.Glow = 0;
            this.alblTitle.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblTitle.Location = new System.Drawing.Point(20, 20);
            this.alblTitle.MouseOver = false;
            this.alblTitle.Name = "alblTitle";
            this.alblTitle.PulseSpeed = 25;
            this.alblTitle.Size = new System.Drawing.Size(600, 40);
            this.alblTitle.TabIndex = 0;
            this.alblTitle.Text = "Restore Default Settings";
            this.alblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescription
            // 
            this.lblDescription.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lblDescription.ForeColor = System.Drawing.Color.White;
            this.lblDescription.Location = new System.Drawing.Point(20, 70);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(600, 60);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "Puts back the default game controls, graphics, play mode and buzzer routing. Trivia sets, prize sets and player names are kept.";
            // 
            // gbtnRestore
            // 
            this.gbtnRestore.BackColor = System.Drawing.Color.Lime;
            this.gbtnRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnRestore.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gbtnRestore.Image = global::Trivia_Ladder_Pro.Properties.Resources.Restart;
            this.gbtnRestore.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnRestore.Location = new System.Drawing.Point(20, 140);
            this.gbtnRestore.Name = "gbtnRestore";
            this.gbtnRestore.OuterBorderColor = System.Drawing.Color.GreenYellow;
            this.gbtnRestore.Size = new System.Drawing.Size(260, 36);
            this.gbtnRestore.TabIndex = 2;
            this.gbtnRestore.Text = "Restore Default Settings";
            this.gbtnRestore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnRestore.Click += new System.EventHandler(this.gbtnRestore_Click);
            // 
            // alblInformation
            // 
            this.alblInformation.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.alblInformation.ForeColor = System.Drawing.Color.Green;
            this.alblInformation.Glow = 0;
            this.alblInformation.Location = new System.Drawing.Point(20, 190);
            this.alblInformation.MouseOver = false;
            this.alblInformation.Name = "alblInformation";
            this.alblInformation.PulseSpeed = 25;
            this.alblInformation.Size = new System.Drawing.Size(600, 32);
            this.alblInformation.TabIndex = 3;
            this.alblInformation.Text = "";
            this.alblInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ResetGameTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.alblTitle);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.gbtnRestore);
            this.Controls.Add(this.alblInformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ResetGameTab";
            this.Text = "Restore Settings";
            this.ResumeLayout(false);
        }

        #endregion

        private AutoLabel alblTitle;
        private System.Windows.Forms.Label lblDescription;
        private Glass.GlassButton gbtnRestore;
        private AutoLabel alblInformation;
    }
}
