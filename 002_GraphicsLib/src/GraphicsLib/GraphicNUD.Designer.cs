namespace GraphicsLib
{
    using System.ComponentModel;

    partial class GraphicNUD
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            this.tlpMain = new GraphicsLib.GraphicsTable();
            this.tlpNUD = new System.Windows.Forms.TableLayoutPanel();
            this.graphicDigit1 = new GraphicDigit();
            this.graphicDigit2 = new GraphicDigit();
            this.graphicDigit3 = new GraphicDigit();
            this.graphicDigit4 = new GraphicDigit();
            this.graphicDigit5 = new GraphicDigit();
            this.lblPosNeg = new AutoLabel();
            this.tlpMain.SuspendLayout();
            this.tlpNUD.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpMain.Controls.Add(this.tlpNUD, 1, 0);
            this.tlpMain.Controls.Add(this.lblPosNeg, 0, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.DrawStyle = GraphicsLib.DrawStyle.Gradient;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.PrimaryColor = System.Drawing.Color.Lime;
            this.tlpMain.RowCount = 3;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMain.Size = new System.Drawing.Size(300, 150);
            this.tlpMain.TabIndex = 0;
            // 
            // tlpNUD
            // 
            this.tlpNUD.ColumnCount = 5;
            this.tlpNUD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpNUD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpNUD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpNUD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpNUD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpNUD.Controls.Add(this.graphicDigit1, 4, 0);
            this.tlpNUD.Controls.Add(this.graphicDigit2, 3, 0);
            this.tlpNUD.Controls.Add(this.graphicDigit3, 2, 0);
            this.tlpNUD.Controls.Add(this.graphicDigit4, 1, 0);
            this.tlpNUD.Controls.Add(this.graphicDigit5, 0, 0);
            this.tlpNUD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNUD.Location = new System.Drawing.Point(50, 0);
            this.tlpNUD.Margin = new System.Windows.Forms.Padding(0);
            this.tlpNUD.Name = "tlpNUD";
            this.tlpNUD.RowCount = 1;
            this.tlpMain.SetRowSpan(this.tlpNUD, 3);
            this.tlpNUD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNUD.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpNUD.Size = new System.Drawing.Size(250, 150);
            this.tlpNUD.TabIndex = 7;
            // 
            // graphicDigit1
            // 
            this.graphicDigit1.BackColor = System.Drawing.Color.Transparent;
            this.graphicDigit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicDigit1.Location = new System.Drawing.Point(200, 0);
            this.graphicDigit1.Margin = new System.Windows.Forms.Padding(0);
            this.graphicDigit1.Name = "graphicDigit1";
            this.graphicDigit1.Size = new System.Drawing.Size(50, 150);
            this.graphicDigit1.TabIndex = 0;
            // 
            // graphicDigit2
            // 
            this.graphicDigit2.BackColor = System.Drawing.Color.Transparent;
            this.graphicDigit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicDigit2.Location = new System.Drawing.Point(150, 0);
            this.graphicDigit2.Margin = new System.Windows.Forms.Padding(0);
            this.graphicDigit2.Name = "graphicDigit2";
            this.graphicDigit2.Size = new System.Drawing.Size(50, 150);
            this.graphicDigit2.TabIndex = 1;
            // 
            // graphicDigit3
            // 
            this.graphicDigit3.BackColor = System.Drawing.Color.Transparent;
            this.graphicDigit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicDigit3.Location = new System.Drawing.Point(100, 0);
            this.graphicDigit3.Margin = new System.Windows.Forms.Padding(0);
            this.graphicDigit3.Name = "graphicDigit3";
            this.graphicDigit3.Size = new System.Drawing.Size(50, 150);
            this.graphicDigit3.TabIndex = 2;
            // 
            // graphicDigit4
            // 
            this.graphicDigit4.BackColor = System.Drawing.Color.Transparent;
            this.graphicDigit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicDigit4.Location = new System.Drawing.Point(50, 0);
            this.graphicDigit4.Margin = new System.Windows.Forms.Padding(0);
            this.graphicDigit4.Name = "graphicDigit4";
            this.graphicDigit4.Size = new System.Drawing.Size(50, 150);
            this.graphicDigit4.TabIndex = 3;
            // 
            // graphicDigit5
            // 
            this.graphicDigit5.BackColor = System.Drawing.Color.Transparent;
            this.graphicDigit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphicDigit5.Location = new System.Drawing.Point(0, 0);
            this.graphicDigit5.Margin = new System.Windows.Forms.Padding(0);
            this.graphicDigit5.Name = "graphicDigit5";
            this.graphicDigit5.Size = new System.Drawing.Size(50, 150);
            this.graphicDigit5.TabIndex = 4;
            // 
            // lblPosNeg
            // 
            this.lblPosNeg.BorderWidth = 1F;
            this.lblPosNeg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPosNeg.Font = new System.Drawing.Font("Arial", 31F);
            this.lblPosNeg.ForeColor = System.Drawing.Color.Lime;
            cBlendItems1.iColor = new System.Drawing.Color[] {
            System.Drawing.Color.AliceBlue,
            System.Drawing.Color.RoyalBlue,
            System.Drawing.Color.Navy};
            cBlendItems1.iPoint = new float[] {
            0F,
            0.5F,
            1F};
            this.lblPosNeg.ForeColorBlend = cBlendItems1;
            this.lblPosNeg.Glow = 8;
            this.lblPosNeg.GlowColor = System.Drawing.Color.Black;
            this.lblPosNeg.Location = new System.Drawing.Point(3, 50);
            this.lblPosNeg.MouseOver = false;
            this.lblPosNeg.Name = "lblPosNeg";
            this.lblPosNeg.PulseSpeed = 25;
            this.lblPosNeg.Size = new System.Drawing.Size(44, 50);
            this.lblPosNeg.TabIndex = 8;
            this.lblPosNeg.Text = "+";
            this.lblPosNeg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GraphicNUD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tlpMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "GraphicNUD";
            this.Size = new System.Drawing.Size(300, 150);
            this.tlpMain.ResumeLayout(false);
            this.tlpNUD.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GraphicDigit graphicDigit1;

        private GraphicDigit graphicDigit2;

        private GraphicDigit graphicDigit3;

        private GraphicDigit graphicDigit4;

        private GraphicDigit graphicDigit5;

        private GraphicsTable tlpMain;

        private System.Windows.Forms.TableLayoutPanel tlpNUD;

        private AutoLabel lblPosNeg;

    }
}
