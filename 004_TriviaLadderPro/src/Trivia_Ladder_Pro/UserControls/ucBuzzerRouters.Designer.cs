namespace Trivia_Ladder_Pro
{
    partial class ucBuzzerRouters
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
            this.cmbRoutedBuzzerNo = new System.Windows.Forms.ComboBox();
            this.alblRoutedTo = new AutoLabel();
            this.alblActualBuzzerNo = new AutoLabel();
            this.SuspendLayout();
            // 
            // cmbRoutedBuzzerNo
            // 
            this.cmbRoutedBuzzerNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmbRoutedBuzzerNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoutedBuzzerNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cmbRoutedBuzzerNo.FormattingEnabled = true;
            this.cmbRoutedBuzzerNo.Location = new System.Drawing.Point(160, 2);
            this.cmbRoutedBuzzerNo.Margin = new System.Windows.Forms.Padding(0);
            this.cmbRoutedBuzzerNo.Name = "cmbRoutedBuzzerNo";
            this.cmbRoutedBuzzerNo.Size = new System.Drawing.Size(70, 24);
            this.cmbRoutedBuzzerNo.TabIndex = 0;
            this.cmbRoutedBuzzerNo.SelectedIndexChanged += new System.EventHandler(this.cmbRoutedBuzzerNo_SelectedIndexChanged);
            // 
            // alblRoutedTo
            // 
            this.alblRoutedTo.BackColor = System.Drawing.Color.Transparent;
            this.alblRoutedTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblRoutedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.alblRoutedTo.ForeColor = System.Drawing.Color.Black;
            this.alblRoutedTo.Glow = 0;
            this.alblRoutedTo.Location = new System.Drawing.Point(60, 2);
            this.alblRoutedTo.Margin = new System.Windows.Forms.Padding(0);
            this.alblRoutedTo.MouseOver = false;
            this.alblRoutedTo.Name = "alblRoutedTo";
            this.alblRoutedTo.Size = new System.Drawing.Size(100, 26);
            this.alblRoutedTo.TabIndex = 2;
            this.alblRoutedTo.Text = "routed to";
            this.alblRoutedTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblActualBuzzerNo
            // 
            this.alblActualBuzzerNo.BackColor = System.Drawing.Color.Transparent;
            this.alblActualBuzzerNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.alblActualBuzzerNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.alblActualBuzzerNo.ForeColor = System.Drawing.Color.Black;
            this.alblActualBuzzerNo.Glow = 0;
            this.alblActualBuzzerNo.Location = new System.Drawing.Point(0, 2);
            this.alblActualBuzzerNo.Margin = new System.Windows.Forms.Padding(0);
            this.alblActualBuzzerNo.MouseOver = false;
            this.alblActualBuzzerNo.Name = "alblActualBuzzerNo";
            this.alblActualBuzzerNo.Size = new System.Drawing.Size(60, 26);
            this.alblActualBuzzerNo.TabIndex = 1;
            this.alblActualBuzzerNo.Text = "1";
            this.alblActualBuzzerNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucBuzzerRouters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.alblRoutedTo);
            this.Controls.Add(this.alblActualBuzzerNo);
            this.Controls.Add(this.cmbRoutedBuzzerNo);
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "ucBuzzerRouters";
            this.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.Size = new System.Drawing.Size(230, 30);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cmbRoutedBuzzerNo;
        private AutoLabel alblRoutedTo;
        private AutoLabel alblActualBuzzerNo;
    }
}
