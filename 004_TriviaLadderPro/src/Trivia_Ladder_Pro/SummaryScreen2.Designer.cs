using System.Drawing.Drawing2D;

namespace Trivia_Ladder_Pro
{
    partial class SummaryScreen2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems2 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems3 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems4 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems5 = new gLabel.cBlendItems();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryScreen2));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.timerAutoExit = new System.Windows.Forms.Timer(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.flpInCorrectContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.flpCorrectContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlBodyTop = new System.Windows.Forms.Panel();
            this.alblIncorrect = new GraphicsLib.AutoLabel();
            this.alblCorrect = new GraphicsLib.AutoLabel();
            this.alblAnswer = new GraphicsLib.AutoLabel();
            this.autoLabel1 = new GraphicsLib.AutoLabel();
            this.alblExitTime = new GraphicsLib.AutoLabel();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pnlBodyTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.alblExitTime);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(10, 504);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(764, 48);
            this.pnlBottom.TabIndex = 0;
            // 
            // timerAutoExit
            // 
            this.timerAutoExit.Tick += new System.EventHandler(this.timerAutoExit_Tick);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Black;
            this.pnlTop.Controls.Add(this.alblAnswer);
            this.pnlTop.Controls.Add(this.autoLabel1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(10, 10);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(764, 89);
            this.pnlTop.TabIndex = 1;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.flpInCorrectContainer);
            this.pnlBody.Controls.Add(this.flpCorrectContainer);
            this.pnlBody.Controls.Add(this.pnlBodyTop);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(10, 99);
            this.pnlBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(764, 405);
            this.pnlBody.TabIndex = 2;
            // 
            // flpInCorrectContainer
            // 
            this.flpInCorrectContainer.BackColor = System.Drawing.Color.Maroon;
            this.flpInCorrectContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpInCorrectContainer.Location = new System.Drawing.Point(382, 46);
            this.flpInCorrectContainer.Margin = new System.Windows.Forms.Padding(0);
            this.flpInCorrectContainer.Name = "flpInCorrectContainer";
            this.flpInCorrectContainer.Size = new System.Drawing.Size(382, 359);
            this.flpInCorrectContainer.TabIndex = 6;
            // 
            // flpCorrectContainer
            // 
            this.flpCorrectContainer.BackColor = System.Drawing.Color.Green;
            this.flpCorrectContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.flpCorrectContainer.Location = new System.Drawing.Point(0, 46);
            this.flpCorrectContainer.Margin = new System.Windows.Forms.Padding(0);
            this.flpCorrectContainer.Name = "flpCorrectContainer";
            this.flpCorrectContainer.Size = new System.Drawing.Size(382, 359);
            this.flpCorrectContainer.TabIndex = 5;
            // 
            // pnlBodyTop
            // 
            this.pnlBodyTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlBodyTop.Controls.Add(this.alblIncorrect);
            this.pnlBodyTop.Controls.Add(this.alblCorrect);
            this.pnlBodyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBodyTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBodyTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBodyTop.Name = "pnlBodyTop";
            this.pnlBodyTop.Size = new System.Drawing.Size(764, 46);
            this.pnlBodyTop.TabIndex = 4;
            // 
            // alblIncorrect
            // 
            this.alblIncorrect.BackColor = System.Drawing.Color.Maroon;
            this.alblIncorrect.Border = true;
            this.alblIncorrect.BorderWidth = 1F;
            this.alblIncorrect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblIncorrect.Feather = 150;
            this.alblIncorrect.FillType = gLabel.gLabel.eFillType.Gradient;
            this.alblIncorrect.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alblIncorrect.Font = new System.Drawing.Font("Cooper Black", 19F);
            this.alblIncorrect.ForeColor = System.Drawing.Color.Black;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblIncorrect.ForeColorBlend = cBlendItems1;
            this.alblIncorrect.Glow = 10;
            this.alblIncorrect.GlowColor = System.Drawing.Color.White;
            this.alblIncorrect.Location = new System.Drawing.Point(382, 0);
            this.alblIncorrect.Margin = new System.Windows.Forms.Padding(0);
            this.alblIncorrect.MouseOver = false;
            this.alblIncorrect.Name = "alblIncorrect";
            this.alblIncorrect.PulseSpeed = 25;
            this.alblIncorrect.Size = new System.Drawing.Size(382, 46);
            this.alblIncorrect.TabIndex = 0;
            this.alblIncorrect.Text = "ANSWERED INCORRECTLY";
            this.alblIncorrect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblCorrect
            // 
            this.alblCorrect.BackColor = System.Drawing.Color.Green;
            this.alblCorrect.Border = true;
            this.alblCorrect.BorderWidth = 1F;
            this.alblCorrect.Dock = System.Windows.Forms.DockStyle.Left;
            this.alblCorrect.Feather = 150;
            this.alblCorrect.FillType = gLabel.gLabel.eFillType.Gradient;
            this.alblCorrect.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alblCorrect.Font = new System.Drawing.Font("Cooper Black", 21F);
            this.alblCorrect.ForeColor = System.Drawing.Color.Black;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblCorrect.ForeColorBlend = cBlendItems2;
            this.alblCorrect.Glow = 10;
            this.alblCorrect.GlowColor = System.Drawing.Color.White;
            this.alblCorrect.Location = new System.Drawing.Point(0, 0);
            this.alblCorrect.Margin = new System.Windows.Forms.Padding(0);
            this.alblCorrect.MouseOver = false;
            this.alblCorrect.Name = "alblCorrect";
            this.alblCorrect.PulseSpeed = 25;
            this.alblCorrect.Size = new System.Drawing.Size(382, 46);
            this.alblCorrect.TabIndex = 4;
            this.alblCorrect.Text = "ANSWERED CORRECTLY";
            this.alblCorrect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblAnswer
            // 
            this.alblAnswer.BackColor = System.Drawing.Color.Transparent;
            this.alblAnswer.BorderWidth = 1F;
            this.alblAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblAnswer.Feather = 150;
            this.alblAnswer.FillType = gLabel.gLabel.eFillType.Gradient;
            this.alblAnswer.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alblAnswer.Font = new System.Drawing.Font("Cooper Black", 23F);
            this.alblAnswer.ForeColor = System.Drawing.Color.Red;
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblAnswer.ForeColorBlend = cBlendItems3;
            this.alblAnswer.Glow = 16;
            this.alblAnswer.GlowColor = System.Drawing.Color.White;
            this.alblAnswer.Location = new System.Drawing.Point(0, 51);
            this.alblAnswer.Margin = new System.Windows.Forms.Padding(0);
            this.alblAnswer.MouseOver = false;
            this.alblAnswer.Name = "alblAnswer";
            this.alblAnswer.PulseSpeed = 25;
            this.alblAnswer.Size = new System.Drawing.Size(764, 38);
            this.alblAnswer.TabIndex = 1;
            this.alblAnswer.Text = "A: <Answer Text>";
            this.alblAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // autoLabel1
            // 
            this.autoLabel1.BackColor = System.Drawing.Color.Transparent;
            this.autoLabel1.BorderWidth = 1F;
            this.autoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.autoLabel1.Feather = 150;
            this.autoLabel1.FillType = gLabel.gLabel.eFillType.Image;
            this.autoLabel1.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.autoLabel1.Font = new System.Drawing.Font("Arial", 31F);
            this.autoLabel1.ForeColor = System.Drawing.Color.Maroon;
            cBlendItems4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))))};
            cBlendItems4.iPoint = new float[] {
        0F,
        1F};
            this.autoLabel1.ForeColorBlend = cBlendItems4;
            this.autoLabel1.Glow = 12;
            this.autoLabel1.GlowColor = System.Drawing.Color.White;
            this.autoLabel1.Location = new System.Drawing.Point(0, 0);
            this.autoLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.autoLabel1.MouseOver = false;
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.PulseSpeed = 25;
            this.autoLabel1.Size = new System.Drawing.Size(764, 51);
            this.autoLabel1.TabIndex = 0;
            this.autoLabel1.Text = "The Correct Answer Was:";
            this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblExitTime
            // 
            this.alblExitTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alblExitTime.BorderWidth = 1F;
            this.alblExitTime.FillType = gLabel.gLabel.eFillType.Gradient;
            this.alblExitTime.FillTypeLinear = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alblExitTime.Font = new System.Drawing.Font("Arial", 27F);
            this.alblExitTime.ForeColor = System.Drawing.Color.DarkRed;
            cBlendItems5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems5.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblExitTime.ForeColorBlend = cBlendItems5;
            this.alblExitTime.Glow = 10;
            this.alblExitTime.GlowColor = System.Drawing.Color.White;
            this.alblExitTime.Location = new System.Drawing.Point(431, 0);
            this.alblExitTime.Margin = new System.Windows.Forms.Padding(0);
            this.alblExitTime.MouseOver = false;
            this.alblExitTime.Name = "alblExitTime";
            this.alblExitTime.PulseSpeed = 25;
            this.alblExitTime.Size = new System.Drawing.Size(334, 48);
            this.alblExitTime.TabIndex = 2;
            this.alblExitTime.Text = "Auto Exit in 50 Sec.";
            this.alblExitTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SummaryScreen2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSummaryScreen2";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Summary Screen for Player\'s Answers";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSummaryScreen2_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.pnlBodyTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Timer timerAutoExit;
        private AutoLabel alblExitTime;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBody;
        private AutoLabel alblAnswer;
        private AutoLabel autoLabel1;
        private AutoLabel alblIncorrect;
        private System.Windows.Forms.FlowLayoutPanel flpInCorrectContainer;
        private System.Windows.Forms.FlowLayoutPanel flpCorrectContainer;
        private System.Windows.Forms.Panel pnlBodyTop;
        private AutoLabel alblCorrect;
    }
}
