using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Trivia_Ladder_Pro;
using Trivia_Ladder_Pro.AppCode;
using Trivia_Ladder_Pro.Properties;
using Vlc.DotNet.Core;
using Vlc.DotNet.Core.Medias;
using Vlc.DotNet.Forms;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// The Max Media Plays Video or Shows Pictures
    /// When multiple media are loaded these controls draw it and then show or hide them as needed.
    /// This allows smooth transitions between pictures and video.
    /// </summary>
    public class MaxMedia : Form
    {
        private Panel pnlContainer;
        private VlcControl vlcVideoPlayer;
        private Panel pnlImage;

        private IContainer components = null;

        /// <summary>
        /// Max Media Displays full screen Pictures and Video.
        /// </summary>
        public MaxMedia()
        {
            this.InitializeComponent();
        }

        private void frmMaxMedia_Load(object sender, EventArgs e)
        {
            //we don't want this to mess with the operator
            this.SendToBack();
        }

        #region Max Media Calls

        /// <summary>
        /// Stops Old media show new image.
        /// </summary>
        /// <param name="mediaString">File name.</param>
        public void ShowImage(string mediaString)
        {
            this.pnlImage.Visible = true;

            this.vlcVideoPlayer.Visible = false;
            // The video is hidden and stopped first so it does not keep playing behind the
            // picture.
            this.vlcVideoPlayer.Stop();

            this.pnlImage.BackColor = Color.Black;

            // The picture uses a fixed 800x600 frame centred on the form: on a 1920x1080 form it
            // sits at (560, 240).
            this.pnlImage.Size = new Size(800, 600);
            int x = this.Width / 2 - pnlImage.Width / 2;
            int y = this.Height / 2 - pnlImage.Height / 2;
            this.pnlImage.Location = new Point(x, y);
            
            // Image.FromFile keeps the file open until the image is disposed, so the previous
            // image is released before the next one loads.
            if (this.pnlImage.BackgroundImage != null) this.pnlImage.BackgroundImage.Dispose();
            this.pnlImage.BackgroundImage = Image.FromFile(mediaString);
            this.pnlImage.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlImage.Anchor = AnchorStyles.None;
        }

        /// <summary>
        /// Stops Old media and plays new Video with time and rate, muted.
        /// </summary>
        /// <param name="media">File name.</param>
        /// <param name="StartTime">Start time of the video.</param>
        /// <param name="speed">Speed to play at.</param>
        /// <param name="volume">Volume to play at.</param>
        public void ShowVideo(PathMedia media, TimeSpan StartTime, float speed, int volume)
        {
            this.pnlImage.Visible = false;
            this.vlcVideoPlayer.Visible = true;
            this.vlcVideoPlayer.Dock = DockStyle.Fill;
            // Time and Rate are set after Play so they apply to the media that just started.
            this.vlcVideoPlayer.Play(media);
            this.vlcVideoPlayer.Time = StartTime;
            this.vlcVideoPlayer.Rate = speed;
            // Audio is always muted on this screen.
            this.vlcVideoPlayer.AudioProperties.Volume = 0;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            // The background image was loaded from a file and is not held by components, so it has
            // to be released here.
            if (disposing && this.pnlImage.BackgroundImage != null)
                this.pnlImage.BackgroundImage.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnlContainer = new Panel();
            pnlImage = new Panel();
            vlcVideoPlayer = new VlcControl();
            pnlContainer.SuspendLayout();
            SuspendLayout();
            // 
            // pnlContainer
            // 
            pnlContainer.BackColor = Color.Transparent;
            pnlContainer.Controls.Add(vlcVideoPlayer);
            pnlContainer.Controls.Add(pnlImage);
            pnlContainer.Dock = DockStyle.Fill;
            pnlContainer.Location = new Point(0, 0);
            pnlContainer.Name = "pnlContainer";
            pnlContainer.Size = new Size(513, 389);
            pnlContainer.TabIndex = 2;
            // 
            // pnlImage
            // 
            pnlImage.BackColor = SystemColors.ActiveBorder;
            pnlImage.BorderStyle = BorderStyle.FixedSingle;
            pnlImage.Location = new Point(248, 183);
            pnlImage.Name = "pnlImage";
            pnlImage.Size = new Size(25, 25);
            pnlImage.TabIndex = 1;
            // 
            // vlcVideoPlayer
            // 
            vlcVideoPlayer.BackColor = Color.Gray;
            vlcVideoPlayer.Location = new Point(217, 183);
            vlcVideoPlayer.Name = "vlcVideoPlayer";
            vlcVideoPlayer.Rate = 0F;
            vlcVideoPlayer.Size = new Size(25, 25);
            vlcVideoPlayer.TabIndex = 3;
            vlcVideoPlayer.Text = "vlcControl1";
            // 
            // frmMaxMedia
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            ClientSize = new Size(513, 389);
            Controls.Add(pnlContainer);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmMaxMedia";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmMaxMedia";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(frmMaxMedia_Load);
            pnlContainer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
