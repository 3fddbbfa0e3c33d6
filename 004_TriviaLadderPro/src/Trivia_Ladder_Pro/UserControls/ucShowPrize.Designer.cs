namespace Trivia_Ladder_Pro
{
    partial class ucShowPrize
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
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems2 = new gLabel.cBlendItems();
            this.pnlPlayer = new System.Windows.Forms.Panel();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.tlpContainer = new System.Windows.Forms.TableLayoutPanel();
            this.alblPrizeName = new GraphicsLib.AutoLabel();
            this.alblPosition = new GraphicsLib.AutoLabel();
            this.pnlContainer.SuspendLayout();
            this.tlpContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPlayer
            // 
            this.pnlPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPlayer.Location = new System.Drawing.Point(71, 0);
            this.pnlPlayer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPlayer.Name = "pnlPlayer";
            this.tlpContainer.SetRowSpan(this.pnlPlayer, 3);
            this.pnlPlayer.Size = new System.Drawing.Size(866, 94);
            this.pnlPlayer.TabIndex = 2;
            // 
            // pnlContainer
            // 
            this.pnlContainer.BackColor = System.Drawing.Color.Transparent;
            this.pnlContainer.Controls.Add(this.tlpContainer);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(937, 127);
            this.pnlContainer.TabIndex = 2;
            // 
            // tlpContainer
            // 
            this.tlpContainer.ColumnCount = 3;
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.921025F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.763073F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 92.3159F));
            this.tlpContainer.Controls.Add(this.alblPrizeName, 1, 3);
            this.tlpContainer.Controls.Add(this.alblPosition, 1, 1);
            this.tlpContainer.Controls.Add(this.pnlPlayer, 2, 0);
            this.tlpContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContainer.Location = new System.Drawing.Point(0, 0);
            this.tlpContainer.Name = "tlpContainer";
            this.tlpContainer.RowCount = 4;
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.11024F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.51968F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.38583F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpContainer.Size = new System.Drawing.Size(937, 127);
            this.tlpContainer.TabIndex = 0;
            // 
            // alblPrizeName
            // 
            this.alblPrizeName.BorderWidth = 1F;
            this.tlpContainer.SetColumnSpan(this.alblPrizeName, 2);
            this.alblPrizeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblPrizeName.FillType = gLabel.gLabel.eFillType.Solid;
            this.alblPrizeName.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alblPrizeName.Font = new System.Drawing.Font("Arial", 20F);
            this.alblPrizeName.ForeColor = System.Drawing.Color.White;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblPrizeName.ForeColorBlend = cBlendItems1;
            this.alblPrizeName.Glow = 0;
            this.alblPrizeName.GlowColor = System.Drawing.Color.Gray;
            this.alblPrizeName.Location = new System.Drawing.Point(18, 94);
            this.alblPrizeName.Margin = new System.Windows.Forms.Padding(0);
            this.alblPrizeName.MouseOver = false;
            this.alblPrizeName.Name = "alblPrizeName";
            this.alblPrizeName.PulseSpeed = 25;
            this.alblPrizeName.Size = new System.Drawing.Size(919, 33);
            this.alblPrizeName.TabIndex = 1;
            this.alblPrizeName.Text = "First Prize";
            this.alblPrizeName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // alblPosition
            // 
            this.alblPosition.AutoFit = true;
            this.alblPosition.BorderWidth = 1F;
            this.alblPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblPosition.FillType = gLabel.gLabel.eFillType.Solid;
            this.alblPosition.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alblPosition.Font = new System.Drawing.Font("Arial", 21F);
            this.alblPosition.ForeColor = System.Drawing.Color.Yellow;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblPosition.ForeColorBlend = cBlendItems2;
            this.alblPosition.Glow = 0;
            this.alblPosition.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblPosition.Location = new System.Drawing.Point(21, 23);
            this.alblPosition.MouseOver = false;
            this.alblPosition.Name = "alblPosition";
            this.alblPosition.PulseSpeed = 25;
            this.alblPosition.Size = new System.Drawing.Size(47, 54);
            this.alblPosition.TabIndex = 3;
            this.alblPosition.Text = "1st";
            this.alblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucShowPrize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::Trivia_Ladder_Pro.Properties.Resources.step;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.pnlContainer);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucShowPrize";
            this.Size = new System.Drawing.Size(937, 127);
            this.Load += new System.EventHandler(this.ucShowPrize_Load);
            this.pnlContainer.ResumeLayout(false);
            this.tlpContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlPlayer;
        private System.Windows.Forms.Panel pnlContainer;
        private System.Windows.Forms.TableLayoutPanel tlpContainer;
        private AutoLabel alblPrizeName;
        private AutoLabel alblPosition;
    }
}
