namespace Trivia_Ladder_Pro
{
    partial class ChangePlayerNames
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
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            this.alblTitle = new AutoLabel();
            this.txtPlayerName = new System.Windows.Forms.TextBox();
            this.gbtnOK = new Glass.GlassButton();
            this.gbtnCancel = new Glass.GlassButton();
            this.SuspendLayout();
            // 
            // alblTitle
            // 
            this.alblTitle.BackColor = System.Drawing.Color.Transparent;
            this.alblTitle.BorderWidth = 1F;
            this.alblTitle.Font = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold);
            this.alblTitle.ForeColor = System.Drawing.Color.Green;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblTitle.ForeColorBlend = cBlendItems1;
            this.alblTitle.Glow = 0;
            this.alblTitle.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblTitle.Location = new System.Drawing.Point(12, 9);
            this.alblTitle.MouseOver = false;
            this.alblTitle.Name = "alblTitle";
            this.alblTitle.PulseSpeed = 25;
            this.alblTitle.Size = new System.Drawing.Size(386, 39);
            this.alblTitle.TabIndex = 0;
            this.alblTitle.Text = "Player's Name for this Game";
            this.alblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPlayerName
            // 
            this.txtPlayerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlayerName.Location = new System.Drawing.Point(12, 58);
            this.txtPlayerName.Name = "txtPlayerName";
            this.txtPlayerName.Size = new System.Drawing.Size(386, 26);
            this.txtPlayerName.TabIndex = 1;
            // 
            // gbtnOK
            // 
            this.gbtnOK.BackColor = System.Drawing.Color.Green;
            this.gbtnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnOK.GlowColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gbtnOK.Image = global::Trivia_Ladder_Pro.Properties.Resources.Accept;
            this.gbtnOK.InnerBorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.gbtnOK.Location = new System.Drawing.Point(12, 100);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.OuterBorderColor = System.Drawing.Color.Green;
            this.gbtnOK.Size = new System.Drawing.Size(188, 40);
            this.gbtnOK.TabIndex = 2;
            this.gbtnOK.Text = "OK";
            this.gbtnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbtnCancel
            // 
            this.gbtnCancel.BackColor = System.Drawing.Color.Maroon;
            this.gbtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gbtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnCancel.GlowColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.gbtnCancel.Image = global::Trivia_Ladder_Pro.Properties.Resources.Cancel;
            this.gbtnCancel.InnerBorderColor = System.Drawing.Color.Red;
            this.gbtnCancel.Location = new System.Drawing.Point(210, 100);
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.OuterBorderColor = System.Drawing.Color.Maroon;
            this.gbtnCancel.Size = new System.Drawing.Size(188, 40);
            this.gbtnCancel.TabIndex = 3;
            this.gbtnCancel.Text = "Cancel";
            this.gbtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // ChangePlayerNames
            // 
            this.AcceptButton = this.gbtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnCancel;
            this.ClientSize = new System.Drawing.Size(410, 152);
            this.Controls.Add(this.gbtnCancel);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.txtPlayerName);
            this.Controls.Add(this.alblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePlayerNames";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Player Name";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private AutoLabel alblTitle;
        private System.Windows.Forms.TextBox txtPlayerName;
        private Glass.GlassButton gbtnOK;
        private Glass.GlassButton gbtnCancel;
    }
}
