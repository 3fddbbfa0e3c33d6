namespace Trivia_Ladder_Pro
{
    partial class GameOver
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
            this.alblGameOver = new AutoLabel();
            this.pbGameOver = new System.Windows.Forms.PictureBox();
            this.gbtnClose = new Glass.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbGameOver)).BeginInit();
            this.SuspendLayout();
            // 
            // alblGameOver
            // 
            this.alblGameOver.Font = new System.Drawing.Font("Arial", 26F, System.Drawing.FontStyle.Bold);
            this.alblGameOver.ForeColor = System.Drawing.Color.Green;
            this.alblGameOver.Glow = 8;
            this.alblGameOver.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblGameOver.Location = new System.Drawing.Point(12, 9);
            this.alblGameOver.MouseOver = false;
            this.alblGameOver.Name = "alblGameOver";
            this.alblGameOver.PulseSpeed = 25;
            this.alblGameOver.Size = new System.Drawing.Size(456, 54);
            this.alblGameOver.TabIndex = 0;
            this.alblGameOver.Text = "We Have a Winner!";
            this.alblGameOver.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbGameOver
            // 
            this.pbGameOver.Image = global::Trivia_Ladder_Pro.Properties.Resources.gameover;
            this.pbGameOver.Location = new System.Drawing.Point(12, 70);
            this.pbGameOver.Name = "pbGameOver";
            this.pbGameOver.Size = new System.Drawing.Size(456, 230);
            this.pbGameOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGameOver.TabIndex = 1;
            this.pbGameOver.TabStop = false;
            // 
            // gbtnClose
            // 
            this.gbtnClose.BackColor = System.Drawing.Color.Green;
            this.gbtnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.gbtnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnClose.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gbtnClose.Image = global::Trivia_Ladder_Pro.Properties.Resources.Stop;
            this.gbtnClose.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnClose.Location = new System.Drawing.Point(150, 312);
            this.gbtnClose.Name = "gbtnClose";
            this.gbtnClose.OuterBorderColor = System.Drawing.Color.Green;
            this.gbtnClose.Size = new System.Drawing.Size(180, 36);
            this.gbtnClose.TabIndex = 2;
            this.gbtnClose.Text = "Close";
            this.gbtnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // GameOver
            // 
            this.AcceptButton = this.gbtnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnClose;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.alblGameOver);
            this.Controls.Add(this.pbGameOver);
            this.Controls.Add(this.gbtnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GameOver";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Game Over";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GameOver_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pbGameOver)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private AutoLabel alblGameOver;
        private Glass.GlassButton gbtnClose;
        private System.Windows.Forms.PictureBox pbGameOver;
    }
}
