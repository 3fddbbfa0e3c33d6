namespace Trivia_Ladder_Pro
{
    partial class ucPlayerName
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
            this.txtPlayerName = new System.Windows.Forms.TextBox();
            this.alblLable = new AutoLabel();
            this.SuspendLayout();
            // 
            // txtPlayerName
            // 
            this.txtPlayerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPlayerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlayerName.Location = new System.Drawing.Point(110, 3);
            this.txtPlayerName.Margin = new System.Windows.Forms.Padding(0);
            this.txtPlayerName.Name = "txtPlayerName";
            this.txtPlayerName.Size = new System.Drawing.Size(270, 26);
            this.txtPlayerName.TabIndex = 0;
            // 
            // alblLable
            // 
            this.alblLable.BackColor = System.Drawing.Color.Transparent;
            this.alblLable.Dock = System.Windows.Forms.DockStyle.Left;
            this.alblLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.alblLable.ForeColor = System.Drawing.Color.White;
            this.alblLable.Glow = 0;
            this.alblLable.Location = new System.Drawing.Point(0, 3);
            this.alblLable.Margin = new System.Windows.Forms.Padding(0);
            this.alblLable.MouseOver = false;
            this.alblLable.Name = "alblLable";
            this.alblLable.Size = new System.Drawing.Size(110, 26);
            this.alblLable.TabIndex = 1;
            this.alblLable.Text = "Player 1";
            this.alblLable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ucPlayerName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.txtPlayerName);
            this.Controls.Add(this.alblLable);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "ucPlayerName";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Size = new System.Drawing.Size(380, 32);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtPlayerName;
        private AutoLabel alblLable;
    }
}
