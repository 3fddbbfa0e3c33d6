namespace Trivia_Ladder_Pro
{
    partial class ucShowTriviaInFlash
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
            this.alblText = new AutoLabel();
            this.tlpAnswers = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // alblText
            // 
            this.alblText.AutoFit = true;
            this.alblText.BackColor = System.Drawing.Color.Transparent;
            this.alblText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblText.Font = new System.Drawing.Font("Calibri", 20F, System.Drawing.FontStyle.Bold);
            this.alblText.ForeColor = System.Drawing.Color.Black;
            this.alblText.Glow = 0;
            this.alblText.Location = new System.Drawing.Point(0, 0);
            this.alblText.Margin = new System.Windows.Forms.Padding(0);
            this.alblText.MouseOver = false;
            this.alblText.Name = "alblText";
            this.alblText.Padding = new System.Windows.Forms.Padding(20);
            this.alblText.Size = new System.Drawing.Size(794, 342);
            this.alblText.TabIndex = 0;
            this.alblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpAnswers
            // 
            this.tlpAnswers.BackColor = System.Drawing.Color.Transparent;
            this.tlpAnswers.ColumnCount = 1;
            this.tlpAnswers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAnswers.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpAnswers.Location = new System.Drawing.Point(0, 342);
            this.tlpAnswers.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAnswers.Name = "tlpAnswers";
            this.tlpAnswers.Size = new System.Drawing.Size(794, 230);
            this.tlpAnswers.TabIndex = 1;
            this.tlpAnswers.Visible = false;
            // 
            // ucShowTriviaInFlash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.alblText);
            this.Controls.Add(this.tlpAnswers);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucShowTriviaInFlash";
            this.Size = new System.Drawing.Size(794, 572);
            this.ResumeLayout(false);
        }

        #endregion

        private AutoLabel alblText;
        private System.Windows.Forms.TableLayoutPanel tlpAnswers;
    }
}
