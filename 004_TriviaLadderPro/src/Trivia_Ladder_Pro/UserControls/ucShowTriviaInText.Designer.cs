namespace Trivia_Ladder_Pro
{
    partial class ucShowTriviaInText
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
            gLabel.cBlendItems cBlendItems3 = new gLabel.cBlendItems();
            this.pnlQuestion = new System.Windows.Forms.Panel();
            this.pnlMedia = new System.Windows.Forms.Panel();
            this.vlcMediaPlayer = new Vlc.DotNet.Forms.VlcControl();
            this.pnlMediaControl = new System.Windows.Forms.Panel();
            this.tlpTimeViewer = new System.Windows.Forms.TableLayoutPanel();
            this.alblSeparator = new AutoLabel();
            this.alblCurrentTime = new AutoLabel();
            this.alblRunTime = new AutoLabel();
            this.btnResize = new System.Windows.Forms.Button();
            this.btnReplay = new System.Windows.Forms.Button();
            this.flpAnswers = new System.Windows.Forms.FlowLayoutPanel();
            this.AnswerLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlMedia.SuspendLayout();
            this.pnlMediaControl.SuspendLayout();
            this.tlpTimeViewer.SuspendLayout();
            this.flpAnswers.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlQuestion
            // 
            this.pnlQuestion.BackColor = System.Drawing.Color.Transparent;
            this.pnlQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuestion.Location = new System.Drawing.Point(0, 0);
            this.pnlQuestion.Margin = new System.Windows.Forms.Padding(0);
            this.pnlQuestion.Name = "pnlQuestion";
            this.pnlQuestion.Size = new System.Drawing.Size(1067, 394);
            this.pnlQuestion.TabIndex = 7;
            // 
            // pnlMedia
            // 
            this.pnlMedia.BackColor = System.Drawing.Color.Transparent;
            this.pnlMedia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMedia.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMedia.Controls.Add(this.vlcMediaPlayer);
            this.pnlMedia.Controls.Add(this.pnlMediaControl);
            this.pnlMedia.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlMedia.Location = new System.Drawing.Point(635, 394);
            this.pnlMedia.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMedia.Name = "pnlMedia";
            this.pnlMedia.Size = new System.Drawing.Size(432, 344);
            this.pnlMedia.TabIndex = 8;
            // 
            // vlcMediaPlayer
            // 
            this.vlcMediaPlayer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.vlcMediaPlayer.Location = new System.Drawing.Point(204, 145);
            this.vlcMediaPlayer.Margin = new System.Windows.Forms.Padding(0);
            this.vlcMediaPlayer.Name = "vlcMediaPlayer";
            this.vlcMediaPlayer.Rate = 0F;
            this.vlcMediaPlayer.Size = new System.Drawing.Size(33, 31);
            this.vlcMediaPlayer.TabIndex = 4;
            this.vlcMediaPlayer.Text = "vlcMediaPlayer";
            this.vlcMediaPlayer.Visible = false;
            this.vlcMediaPlayer.Click += new System.EventHandler(this.vlcMediaPlayer_Click);
            // 
            // pnlMediaControl
            // 
            this.pnlMediaControl.Controls.Add(this.tlpTimeViewer);
            this.pnlMediaControl.Controls.Add(this.btnResize);
            this.pnlMediaControl.Controls.Add(this.btnReplay);
            this.pnlMediaControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMediaControl.Location = new System.Drawing.Point(0, 306);
            this.pnlMediaControl.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMediaControl.Name = "pnlMediaControl";
            this.pnlMediaControl.Size = new System.Drawing.Size(428, 34);
            this.pnlMediaControl.TabIndex = 3;
            // 
            // tlpTimeViewer
            // 
            this.tlpTimeViewer.ColumnCount = 3;
            this.tlpTimeViewer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpTimeViewer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlpTimeViewer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpTimeViewer.Controls.Add(this.alblSeparator, 1, 0);
            this.tlpTimeViewer.Controls.Add(this.alblCurrentTime, 2, 0);
            this.tlpTimeViewer.Controls.Add(this.alblRunTime, 0, 0);
            this.tlpTimeViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTimeViewer.Location = new System.Drawing.Point(200, 0);
            this.tlpTimeViewer.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTimeViewer.Name = "tlpTimeViewer";
            this.tlpTimeViewer.RowCount = 1;
            this.tlpTimeViewer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTimeViewer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpTimeViewer.Size = new System.Drawing.Size(228, 34);
            this.tlpTimeViewer.TabIndex = 2;
            this.tlpTimeViewer.Visible = false;
            // 
            // alblSeparator
            // 
            this.alblSeparator.AutoFit = true;
            this.alblSeparator.BorderWidth = 1F;
            this.alblSeparator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblSeparator.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.alblSeparator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblSeparator.ForeColorBlend = cBlendItems1;
            this.alblSeparator.Glow = 8;
            this.alblSeparator.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblSeparator.GlowState = false;
            this.alblSeparator.Location = new System.Drawing.Point(106, 4);
            this.alblSeparator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.alblSeparator.MouseOver = false;
            this.alblSeparator.Name = "alblSeparator";
            this.alblSeparator.PulseSpeed = 25;
            this.alblSeparator.Size = new System.Drawing.Size(14, 26);
            this.alblSeparator.TabIndex = 4;
            this.alblSeparator.Text = "/";
            this.alblSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblCurrentTime
            // 
            this.alblCurrentTime.AutoFit = true;
            this.alblCurrentTime.BorderWidth = 1F;
            this.alblCurrentTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblCurrentTime.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.alblCurrentTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblCurrentTime.ForeColorBlend = cBlendItems2;
            this.alblCurrentTime.Glow = 8;
            this.alblCurrentTime.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblCurrentTime.GlowState = false;
            this.alblCurrentTime.Location = new System.Drawing.Point(128, 4);
            this.alblCurrentTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.alblCurrentTime.MouseOver = false;
            this.alblCurrentTime.Name = "alblCurrentTime";
            this.alblCurrentTime.PulseSpeed = 25;
            this.alblCurrentTime.Size = new System.Drawing.Size(96, 26);
            this.alblCurrentTime.TabIndex = 2;
            this.alblCurrentTime.Text = "0:0:0.0";
            this.alblCurrentTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblRunTime
            // 
            this.alblRunTime.AutoFit = true;
            this.alblRunTime.BorderWidth = 1F;
            this.alblRunTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblRunTime.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.alblRunTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblRunTime.ForeColorBlend = cBlendItems3;
            this.alblRunTime.Glow = 8;
            this.alblRunTime.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblRunTime.GlowState = false;
            this.alblRunTime.Location = new System.Drawing.Point(4, 4);
            this.alblRunTime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.alblRunTime.MouseOver = false;
            this.alblRunTime.Name = "alblRunTime";
            this.alblRunTime.PulseSpeed = 25;
            this.alblRunTime.Size = new System.Drawing.Size(94, 26);
            this.alblRunTime.TabIndex = 5;
            this.alblRunTime.Text = "0:0:0.0";
            this.alblRunTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnResize
            // 
            this.btnResize.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnResize.Location = new System.Drawing.Point(100, 0);
            this.btnResize.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new System.Drawing.Size(100, 34);
            this.btnResize.TabIndex = 1;
            this.btnResize.Text = "Maximize";
            this.btnResize.UseVisualStyleBackColor = true;
            this.btnResize.Visible = false;
            // 
            // btnReplay
            // 
            this.btnReplay.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReplay.Location = new System.Drawing.Point(0, 0);
            this.btnReplay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnReplay.Name = "btnReplay";
            this.btnReplay.Size = new System.Drawing.Size(100, 34);
            this.btnReplay.TabIndex = 0;
            this.btnReplay.Text = "Replay";
            this.btnReplay.UseVisualStyleBackColor = true;
            this.btnReplay.Visible = false;
            // 
            // flpAnswers
            // 
            this.flpAnswers.BackColor = System.Drawing.Color.Transparent;
            this.flpAnswers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpAnswers.Controls.Add(this.AnswerLayoutPanel);
            this.flpAnswers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpAnswers.Location = new System.Drawing.Point(0, 394);
            this.flpAnswers.Margin = new System.Windows.Forms.Padding(0);
            this.flpAnswers.Name = "flpAnswers";
            this.flpAnswers.Size = new System.Drawing.Size(635, 344);
            this.flpAnswers.TabIndex = 9;
            // 
            // AnswerLayoutPanel
            // 
            this.AnswerLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AnswerLayoutPanel.ColumnCount = 1;
            this.AnswerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.AnswerLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.AnswerLayoutPanel.Name = "AnswerLayoutPanel";
            this.AnswerLayoutPanel.RowCount = 4;
            this.AnswerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.AnswerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.AnswerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.AnswerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.AnswerLayoutPanel.Size = new System.Drawing.Size(625, 333);
            this.AnswerLayoutPanel.TabIndex = 0;
            // 
            // ucShowTriviaInText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImage = global::Trivia_Ladder_Pro.Properties.Resources.thirdscreen;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.flpAnswers);
            this.Controls.Add(this.pnlMedia);
            this.Controls.Add(this.pnlQuestion);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucShowTriviaInText";
            this.Size = new System.Drawing.Size(1067, 738);
            this.Load += new System.EventHandler(this.ucShowTriviaInText_Load);
            this.Resize += new System.EventHandler(this.ucShowTriviaInText_Resize);
            this.pnlMedia.ResumeLayout(false);
            this.pnlMediaControl.ResumeLayout(false);
            this.tlpTimeViewer.ResumeLayout(false);
            this.flpAnswers.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlQuestion;
        private System.Windows.Forms.Panel pnlMedia;
        public System.Windows.Forms.FlowLayoutPanel flpAnswers;
        private System.Windows.Forms.Panel pnlMediaControl;
        private System.Windows.Forms.Button btnReplay;
        private System.Windows.Forms.Button btnResize;
        private Vlc.DotNet.Forms.VlcControl vlcMediaPlayer;
        private AutoLabel alblCurrentTime;
        private AutoLabel alblRunTime;
        private AutoLabel alblSeparator;
        private System.Windows.Forms.TableLayoutPanel tlpTimeViewer;
        private System.Windows.Forms.TableLayoutPanel AnswerLayoutPanel;
    }
}
