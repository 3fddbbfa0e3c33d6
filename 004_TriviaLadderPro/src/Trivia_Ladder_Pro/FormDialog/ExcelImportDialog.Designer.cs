namespace Trivia_Ladder_Pro
{
    partial class ExcelImportDialog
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
            this.components = new System.ComponentModel.Container();
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            this.alblTitle = new AutoLabel();
            this.lblFormat = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.gbtnBrowse = new Glass.GlassButton();
            this.gbtnImport = new Glass.GlassButton();
            this.gbtnCancel = new Glass.GlassButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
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
            this.alblTitle.Size = new System.Drawing.Size(570, 39);
            this.alblTitle.TabIndex = 0;
            this.alblTitle.Text = "Import Trivia Questions from an Excel Workbook";
            this.alblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFormat
            // 
            this.lblFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormat.ForeColor = System.Drawing.Color.White;
            this.lblFormat.Location = new System.Drawing.Point(12, 52);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(570, 48);
            this.lblFormat.TabIndex = 1;
            this.lblFormat.Text = "Row 1 holds the headers; each row below is a question:\r\nQText, QType (Standard|Media), Media, AnswerType (BuzzIn|MultipleChoice|Survey), Answer1...AnswerN, Correct.";
            // 
            // txtFileName
            // 
            this.txtFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFileName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.txtFileName.Location = new System.Drawing.Point(12, 110);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(506, 26);
            this.txtFileName.TabIndex = 2;
            // 
            // gbtnBrowse
            // 
            this.gbtnBrowse.BackColor = System.Drawing.Color.Goldenrod;
            this.gbtnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnBrowse.Image = global::Trivia_Ladder_Pro.Properties.Resources.Browse;
            this.gbtnBrowse.Location = new System.Drawing.Point(524, 102);
            this.gbtnBrowse.Name = "gbtnBrowse";
            this.gbtnBrowse.Size = new System.Drawing.Size(58, 42);
            this.gbtnBrowse.TabIndex = 3;
            this.toolTip1.SetToolTip(this.gbtnBrowse, "Browse for an Excel workbook.");
            this.gbtnBrowse.Click += new System.EventHandler(this.gbtnBrowse_Click);
            // 
            // gbtnImport
            // 
            this.gbtnImport.BackColor = System.Drawing.Color.Green;
            this.gbtnImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnImport.GlowColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gbtnImport.Image = global::Trivia_Ladder_Pro.Properties.Resources.Accept;
            this.gbtnImport.InnerBorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.gbtnImport.Location = new System.Drawing.Point(200, 156);
            this.gbtnImport.Name = "gbtnImport";
            this.gbtnImport.OuterBorderColor = System.Drawing.Color.Green;
            this.gbtnImport.Size = new System.Drawing.Size(188, 40);
            this.gbtnImport.TabIndex = 4;
            this.gbtnImport.Text = "Import";
            this.gbtnImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.gbtnImport, "Click to Import the questions as a new Trivia Set.");
            this.gbtnImport.Click += new System.EventHandler(this.gbtnImport_Click);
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
            this.gbtnCancel.Location = new System.Drawing.Point(394, 156);
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.OuterBorderColor = System.Drawing.Color.Maroon;
            this.gbtnCancel.Size = new System.Drawing.Size(188, 40);
            this.gbtnCancel.TabIndex = 5;
            this.gbtnCancel.Text = "Cancel";
            this.gbtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // ExcelImportDialog
            // 
            this.AcceptButton = this.gbtnImport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnCancel;
            this.ClientSize = new System.Drawing.Size(594, 208);
            this.Controls.Add(this.gbtnCancel);
            this.Controls.Add(this.gbtnImport);
            this.Controls.Add(this.gbtnBrowse);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.alblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExcelImportDialog";
            this.ShowInTaskbar = false;
            this.Text = "Import From Excel";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private AutoLabel alblTitle;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.TextBox txtFileName;
        private Glass.GlassButton gbtnBrowse;
        private Glass.GlassButton gbtnImport;
        private Glass.GlassButton gbtnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
