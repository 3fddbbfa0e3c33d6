namespace GraphicsLib
{
    using System.ComponentModel;

    partial class GraphicDigit
    {
        private IContainer components = null;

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
            this.tlpDigit = new GraphicsLib.GraphicsTable();
            this.pbUp = new System.Windows.Forms.PictureBox();
            this.lblDigit = new GraphicsLib.AutoLabel();
            this.pbDown = new System.Windows.Forms.PictureBox();
            this.tlpDigit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDown)).BeginInit();
            this.SuspendLayout();
            this.tlpDigit.ColumnCount = 1;
            this.tlpDigit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDigit.Controls.Add(this.pbUp, 0, 0);
            this.tlpDigit.Controls.Add(this.lblDigit, 0, 1);
            this.tlpDigit.Controls.Add(this.pbDown, 0, 2);
            this.tlpDigit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDigit.DrawStyle = GraphicsLib.DrawStyle.Gradient;
            this.tlpDigit.Location = new System.Drawing.Point(0, 0);
            this.tlpDigit.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDigit.Name = "tlpDigit";
            this.tlpDigit.PrimaryColor = System.Drawing.Color.Black;
            this.tlpDigit.SecondaryColor = System.Drawing.Color.DimGray;
            this.tlpDigit.RowCount = 3;
            this.tlpDigit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDigit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpDigit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpDigit.Size = new System.Drawing.Size(50, 150);
            this.tlpDigit.TabIndex = 0;
            this.pbUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbUp.Image = global::GraphicsLib.Properties.Resources.Increment;
            this.pbUp.Margin = new System.Windows.Forms.Padding(0);
            this.pbUp.Name = "pbUp";
            this.pbUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbUp.TabIndex = 0;
            this.pbUp.TabStop = false;
            this.lblDigit.AutoFit = true;
            this.lblDigit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDigit.Font = new System.Drawing.Font("Arial", 31F);
            this.lblDigit.ForeColor = System.Drawing.Color.White;
            this.lblDigit.Margin = new System.Windows.Forms.Padding(0);
            this.lblDigit.Name = "lblDigit";
            this.lblDigit.TabIndex = 1;
            this.lblDigit.Text = "0";
            this.lblDigit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbDown.Image = global::GraphicsLib.Properties.Resources.Decrement;
            this.pbDown.Margin = new System.Windows.Forms.Padding(0);
            this.pbDown.Name = "pbDown";
            this.pbDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDown.TabIndex = 2;
            this.pbDown.TabStop = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tlpDigit);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "GraphicDigit";
            this.Size = new System.Drawing.Size(50, 150);
            this.tlpDigit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GraphicsTable tlpDigit;

        private System.Windows.Forms.PictureBox pbUp;

        private AutoLabel lblDigit;

        private System.Windows.Forms.PictureBox pbDown;
    }
}
