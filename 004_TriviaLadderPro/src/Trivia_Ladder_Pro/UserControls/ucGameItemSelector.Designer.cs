namespace Trivia_Ladder_Pro
{
    partial class ucGameItemSelector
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
            this.components = new System.ComponentModel.Container();
            this.alblDisplay = new AutoLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // alblDisplay
            // 
            this.alblDisplay.BackColor = System.Drawing.Color.Black;
            this.alblDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.alblDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblDisplay.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.alblDisplay.ForeColor = System.Drawing.Color.Green;
            this.alblDisplay.Glow = 0;
            this.alblDisplay.Location = new System.Drawing.Point(0, 0);
            this.alblDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.alblDisplay.MouseOver = false;
            this.alblDisplay.Name = "alblDisplay";
            this.alblDisplay.Size = new System.Drawing.Size(312, 150);
            this.alblDisplay.TabIndex = 0;
            this.alblDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.alblDisplay.Click += new System.EventHandler(this.ucGameItemSelector_Click);
            // 
            // ucGameItemSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.alblDisplay);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ucGameItemSelector";
            this.Size = new System.Drawing.Size(312, 150);
            this.Click += new System.EventHandler(this.ucGameItemSelector_Click);
            this.ResumeLayout(false);
        }

        #endregion

        private AutoLabel alblDisplay;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
