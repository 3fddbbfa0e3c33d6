namespace Trivia_Ladder_Pro
{
    partial class PrizeInformationDialog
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
            this.lblInformation = new System.Windows.Forms.Label();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.gbtnOK = new Glass.GlassButton();
            this.SuspendLayout();
            // 
            // lblInformation
            // 
            this.lblInformation.BackColor = System.Drawing.Color.Transparent;
            this.lblInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInformation.ForeColor = System.Drawing.Color.Lime;
            this.lblInformation.Location = new System.Drawing.Point(12, 9);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(446, 110);
            this.lblInformation.TabIndex = 0;
            this.lblInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInstructions
            // 
            this.lblInstructions.BackColor = System.Drawing.Color.Transparent;
            this.lblInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstructions.ForeColor = System.Drawing.Color.White;
            this.lblInstructions.Location = new System.Drawing.Point(12, 125);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(446, 100);
            this.lblInstructions.TabIndex = 1;
            this.lblInstructions.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // gbtnOK
            // 
            this.gbtnOK.BackColor = System.Drawing.Color.Green;
            this.gbtnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.gbtnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnOK.GlowColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gbtnOK.Image = global::Trivia_Ladder_Pro.Properties.Resources.Accept;
            this.gbtnOK.InnerBorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.gbtnOK.Location = new System.Drawing.Point(270, 235);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.OuterBorderColor = System.Drawing.Color.Green;
            this.gbtnOK.Size = new System.Drawing.Size(188, 40);
            this.gbtnOK.TabIndex = 2;
            this.gbtnOK.Text = "OK";
            this.gbtnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // PrizeInformationDialog
            // 
            this.AcceptButton = this.gbtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnOK;
            this.ClientSize = new System.Drawing.Size(470, 287);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.lblInformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrizeInformationDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Prize Information";
            this.Load += new System.EventHandler(this.PrizeInformationDialog_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblInformation;
        private System.Windows.Forms.Label lblInstructions;
        private Glass.GlassButton gbtnOK;
    }
}
