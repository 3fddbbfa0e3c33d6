namespace Trivia_Ladder_Pro
{
    partial class EditGameSetsDialog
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
            this.alblInformation = new AutoLabel();
            this.gbtnEdit = new Glass.GlassButton();
            this.gbtnOther = new Glass.GlassButton();
            this.gbtnCancel = new Glass.GlassButton();
            this.SuspendLayout();
            // 
            // alblInformation
            // 
            this.alblInformation.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.alblInformation.ForeColor = System.Drawing.Color.Green;
            this.alblInformation.Glow = 0;
            this.alblInformation.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblInformation.Location = new System.Drawing.Point(12, 9);
            this.alblInformation.MouseOver = false;
            this.alblInformation.Name = "alblInformation";
            this.alblInformation.PulseSpeed = 25;
            this.alblInformation.Size = new System.Drawing.Size(556, 60);
            this.alblInformation.TabIndex = 0;
            this.alblInformation.Text = "Playing with";
            this.alblInformation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbtnEdit
            // 
            this.gbtnEdit.BackColor = System.Drawing.Color.Lime;
            this.gbtnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnEdit.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gbtnEdit.Image = global::Trivia_Ladder_Pro.Properties.Resources.Edit;
            this.gbtnEdit.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnEdit.Location = new System.Drawing.Point(12, 80);
            this.gbtnEdit.Name = "gbtnEdit";
            this.gbtnEdit.OuterBorderColor = System.Drawing.Color.GreenYellow;
            this.gbtnEdit.Size = new System.Drawing.Size(180, 36);
            this.gbtnEdit.TabIndex = 1;
            this.gbtnEdit.Text = "Edit This Set";
            this.gbtnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnEdit.Click += new System.EventHandler(this.gbtnEdit_Click);
            // 
            // gbtnOther
            // 
            this.gbtnOther.BackColor = System.Drawing.Color.Lime;
            this.gbtnOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnOther.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gbtnOther.Image = global::Trivia_Ladder_Pro.Properties.Resources.Accept;
            this.gbtnOther.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnOther.Location = new System.Drawing.Point(200, 80);
            this.gbtnOther.Name = "gbtnOther";
            this.gbtnOther.OuterBorderColor = System.Drawing.Color.GreenYellow;
            this.gbtnOther.Size = new System.Drawing.Size(180, 36);
            this.gbtnOther.TabIndex = 2;
            this.gbtnOther.Text = "Other Trivia Sets";
            this.gbtnOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnOther.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnOther.Click += new System.EventHandler(this.gbtnOther_Click);
            // 
            // gbtnCancel
            // 
            this.gbtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbtnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnCancel.GlowColor = System.Drawing.Color.Red;
            this.gbtnCancel.Image = global::Trivia_Ladder_Pro.Properties.Resources.Cancel;
            this.gbtnCancel.InnerBorderColor = System.Drawing.Color.Maroon;
            this.gbtnCancel.Location = new System.Drawing.Point(388, 80);
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.OuterBorderColor = System.Drawing.Color.Maroon;
            this.gbtnCancel.Size = new System.Drawing.Size(180, 36);
            this.gbtnCancel.TabIndex = 3;
            this.gbtnCancel.Text = "Cancel";
            this.gbtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // EditGameSetsDialog
            // 
            this.AcceptButton = this.gbtnEdit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnCancel;
            this.ClientSize = new System.Drawing.Size(580, 128);
            this.Controls.Add(this.alblInformation);
            this.Controls.Add(this.gbtnEdit);
            this.Controls.Add(this.gbtnOther);
            this.Controls.Add(this.gbtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditGameSetsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Trivia Questions";
            this.ResumeLayout(false);
        }

        #endregion

        private AutoLabel alblInformation;
        private Glass.GlassButton gbtnEdit;
        private Glass.GlassButton gbtnOther;
        private Glass.GlassButton gbtnCancel;
    }
}
