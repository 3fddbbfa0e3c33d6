/*
 * Previews an image, music or video file and lets the user mark a playback window on it, kept as
 * start time, run time, play speed and volume. Callers set MediaPath first, then MediaType, which
 * loads the preview and tags, then MediaStartTime and then MediaRunTime; those two setters turn
 * the times into fractions of the media duration and push them into the seek bar's lower and upper
 * limits. While playing, a timer writes the seek bar limits back into the time boxes and stops at
 * the upper limit, and dragging the seek bar rewrites the boxes too. Times are written as
 * h:m:s.mmm strings and read back with TimeSpan.Parse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Glass;
using TagLib;
using Trivia_Ladder_Pro.AppCode;
using Trivia_Ladder_Pro.Properties;
using Vlc.DotNet.Core.Medias;

namespace Trivia_Ladder_Pro {
    public partial class MediaSettingsDialog : Form {
        /// <summary>
        /// Set to true only by the Save button and to false on the other close paths, so the caller
        /// can read it after the dialog closes.
        /// </summary>
        public bool isSaved = false;
        /// <summary>
        /// Compared against "Image", "Music" and "Video"; any other value loads no preview.
        /// </summary>
        private string thisMediaType;

        /// <summary>
        /// Fractions (0 to 1) of the duration recorded when the start and run times were applied;
        /// the Close button compares them with the seek bar limits to detect unsaved edits.
        /// </summary>
        private float LL = 0.000f;
        private float UL = 1.000f;
        /// <summary>
        /// Tells a resume (Play() with no media) apart from a fresh start (Play(m) followed by a
        /// seek to the start time).
        /// </summary>
        private bool paused = false;

        public MediaSettingsDialog() {
            InitializeComponent();
            lblClock.Font = new Font("Digital dream", lblClock.Font.Size, lblClock.Font.Style);
        }

        /// <summary>
        /// Stop, restart and seek stay disabled until playback starts; the button Tag "Play" marks
        /// the mode the next click will enter.
        /// </summary>
        private void frmMediaSettings_Load(object sender, EventArgs e) {
            EnableDisable(false);
            gbtnPlayPause.Tag = "Play";
            timerCheckPlay.Interval = 1000;
            timerCheckPlay.Enabled = true;
            timerCheckPlay.InitializeLifetimeService();
        }

        private void frmMediaSettings_Paint(object sender, PaintEventArgs e) {
            Functions.GradientPainter(this, e, Color.Black, Color.DarkGray, Color.Gray, 0);
        }

        /// <summary>
        /// Must be set before MediaType, because getMediaInformation reads the path from this
        /// label.
        /// </summary>
        public string MediaPath {
            get { return alblMediaPath.Text; }
            set { alblMediaPath.Text = value; }
        }

        public string MediaType {
            get { return thisMediaType; }
            set {
                thisMediaType = value;
                getMediaInformation(thisMediaType);
            }
        }

        public int MediaVolume {
            get { return mtbVolume.ActValue; }
            set { mtbVolume.ActValue = value; }
        }

        /// <summary>
        /// The value must parse as a TimeSpan. For non-images the file is played muted just long
        /// enough to read its duration, then stopped. Example: start 0:0:30.000 and duration
        /// 0:2:0.000 give a lower limit of 30000/120000 = 0.25.
        /// </summary>
        public string MediaStartTime {
            get { return txtStartTime.Text; }
            set {
                txtStartTime.Text = value;
                lblClock.Text = value;

                if (MediaType != "Image") {
                    var tsStart = TimeSpan.Parse(txtStartTime.Text);
                    TimeSpan tsDuration = new TimeSpan();

                    PathMedia m = new PathMedia(alblMediaPath.Text);
                    VlcMediaPlayer.Play(m);
                    VlcMediaPlayer.AudioProperties.Volume = 0;

                    switch (MediaType) {
                        case "Video":
                            // Video polls up to 50 times at 100 ms, about 5 seconds, until
                            // playback starts; music just waits a fixed 200 ms.
                            for (int wait = 0; wait < 50 && !VlcMediaPlayer.IsPlaying; wait++) {
                                System.Threading.Thread.Sleep(100);
                            }
                            break;
                        case "Music":
                            System.Threading.Thread.Sleep(200);
                            break;
                    }

                    tsDuration = VlcMediaPlayer.Media.Duration;

                    VlcMediaPlayer.Stop();

                    txtDuration.Text = string.Format("{0}:{1}:{2}.{3:000}", tsDuration.Hours, tsDuration.Minutes,
                        tsDuration.Seconds, tsDuration.Milliseconds);

                    // Run time defaults to the whole duration until MediaRunTime overrides it.
                    txtRunTime.Text = txtDuration.Text;

                    // A zero or unknown duration yields 0, avoiding a division by zero.
                    float LL = tsDuration.TotalMilliseconds > 0 ? (float) (tsStart.TotalMilliseconds/tsDuration.TotalMilliseconds) : 0f;

                    // The seek bar value is only pushed forward onto the lower limit, never moved
                    // back.
                    if (LL > this.sbMedia.Value) {
                        this.sbMedia.Value = LL;
                        this.VlcMediaPlayer.Position = LL;
                    }

                    this.LL = LL;
                    this.sbMedia.LowerLimit = LL;
                }
            }
        }

        /// <summary>
        /// Must follow MediaStartTime, since it parses txtStartTime and the txtDuration that setter
        /// filled in. "0:0:0.0" means play to the end (upper limit 1). Example: start 30 s, run 45
        /// s, duration 120 s gives end 75 s and an upper limit of 75/120 = 0.625.
        /// </summary>
        public string MediaRunTime {
            get { return txtRunTime.Text; }
            set {
                txtRunTime.Text = value;

                if (MediaType != "Image") {
                    if (txtRunTime.Text == "0:0:0.0") {
                        sbMedia.UpperLimit = 1;
                    }
                    else {
                        var tsStart = TimeSpan.Parse(txtStartTime.Text);
                        var tsRun = TimeSpan.Parse(txtRunTime.Text);
                        var tsDuration = TimeSpan.Parse(txtDuration.Text);
                        var tsEnd = tsStart + tsRun;

                        // A zero duration falls back to 1, the full length.
                        float UL = tsDuration.TotalMilliseconds > 0 ? (float) (tsEnd.TotalMilliseconds/tsDuration.TotalMilliseconds) : 1f;

                        this.UL = UL;
                        this.sbMedia.UpperLimit = UL;
                    }
                }
            }
        }

        public decimal MediaPlaySpeed {
            get { return nudPlaySpeed.Value; }
            set { nudPlaySpeed.Value = value; }
        }

        /// <summary>
        /// Image loads the file as the panel background and disables every playback control. Music
        /// shows a stock icon and reads album, artist, title and duration from the file's tags,
        /// blanking them and using "0:0:0.0" if reading a tag fails. Video only shows the player
        /// control; its duration is read later by MediaStartTime.
        /// </summary>
        private void getMediaInformation(string theMediaType) {
            pnlMedia.BackgroundImageLayout = ImageLayout.Stretch;

            switch (theMediaType) {
                case "Image":
                    pnlMedia.BackgroundImage = Image.FromFile(MediaPath);
                    txtFileName.Text = System.IO.Path.GetFileName(MediaPath);

                    pnlVolume.Enabled = false;
                    sbMedia.Enabled = false;
                    pnlMediaConfig.Enabled = false;
                    pnlMediaPlayer.Enabled = false;
                    lblClock.Enabled = false;

                    break;

                case "Music":
                    pnlMedia.BackgroundImage = Resources.music;
                    txtFileName.Text = System.IO.Path.GetFileName(MediaPath);

                    var tlibMusic = TagLib.File.Create(MediaPath);

                    try {
                        txtAlbumName.Text = tlibMusic.Tag.Album;
                        txtArtistName.Text = tlibMusic.Tag.FirstAlbumArtist;
                        txtTitle.Text = tlibMusic.Tag.Title;
                        var ts = tlibMusic.Properties.Duration;
                        txtDuration.Text = string.Format("{0}:{1}:{2}.{3:000}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds);
                    }
                    catch {
                        txtAlbumName.Text = "";
                        txtArtistName.Text = "";
                        txtTitle.Text = "";
                        txtDuration.Text = "0:0:0.0";
                    }

                    break;

                case "Video":
                    VlcMediaPlayer.Visible = true;
                    VlcMediaPlayer.Dock = DockStyle.Fill;

                    txtFileName.Text = System.IO.Path.GetFileName(MediaPath);

                    break;
            }
        }

        /// <summary>
        /// The track bar range is 1 to 100 and is applied as the player volume unchanged.
        /// </summary>
        private void mtbVolume_Progress(int Value) {
            VlcMediaPlayer.AudioProperties.Volume = Value;
        }

        /// <summary>
        /// Either limit differing from the stored fraction counts as an unsaved edit; Yes routes
        /// through the Save handler, No closes with isSaved false.
        /// </summary>
        private void gbtnClose_Click(object sender, EventArgs e) {
            if (LL != this.sbMedia.LowerLimit || UL != this.sbMedia.UpperLimit) {
                var m = MessageBox.Show(this, "Information is unsaved. Do you want to save this?\nPress Yes to Continue and No to Exit.",
                    GlobalVariables.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (m == DialogResult.Yes)
                    this.gbtnSave_Click(sender, e);
                else {
                    this.isSaved = false;
                    this.Close();
                }
            }
            else {
                this.isSaved = false;
                this.Close();
            }
        }

        /// <summary>
        /// Stop, restart and seeking are enabled only while playing.
        /// </summary>
        private void EnableDisable(bool status) {
            gbtnStop.Enabled = status;
            gbtnRestart.Enabled = status;
            sbMedia.Enabled = status;
        }

        /// <summary>
        /// The button Tag string holds the current mode and is flipped with the icon on each click.
        /// </summary>
        private void gbtnPlayPause_Click(object sender, EventArgs e) {
            if (gbtnPlayPause.Tag.ToString() == "Play") {
                gbtnPlayPause.Image = Resources.Pause;
                gbtnPlayPause.Tag = "Pause";

                PathMedia m = new PathMedia(alblMediaPath.Text);

                // A fresh start loads the file, applies the track bar volume and jumps to the
                // start time; a resume continues from the paused spot.
                if (!paused) {
                    VlcMediaPlayer.Play(m);
                    VlcMediaPlayer.AudioProperties.Volume = mtbVolume.ActValue;
                    VlcMediaPlayer.Time = TimeSpan.Parse(txtStartTime.Text);
                }
                else if (paused) {
                    VlcMediaPlayer.Play();
                    paused = false;
                }

                timerCheckPlay.Start();

                EnableDisable(true);
            }
            else if (gbtnPlayPause.Tag.ToString() == "Pause") {
                gbtnPlayPause.Image = Resources.Play;
                gbtnPlayPause.Tag = "Play";
                EnableDisable(false);
                paused = true;
                VlcMediaPlayer.Pause();
                timerCheckPlay.Stop();
            }
        }

        private void gbtnStop_Click(object sender, EventArgs e) {
            this.StopPlaying();
        }

        /// <summary>
        /// Reloads the file and jumps back to the start time, but only when not paused.
        /// </summary>
        private void gbtnRestart_Click(object sender, EventArgs e) {
            PathMedia m = new PathMedia(alblMediaPath.Text);

            if (!paused) {
                VlcMediaPlayer.Play(m);
                VlcMediaPlayer.Time = TimeSpan.Parse(txtStartTime.Text);
            }
        }

        /// <summary>
        /// PositionChanged is detached so player updates don't fight the drag. While the bar
        /// reports Seeking, the loop sleeps and pumps messages with DoEvents so the bar keeps
        /// getting mouse input; the Current handle moves the player live.
        /// </summary>
        private void sbMedia_Seek(SeekBar.SeekFlag Flag) {
            VlcMediaPlayer.PositionChanged -= VlcMediaPlayer_PositionChanged;

            if (VlcMediaPlayer.IsPlaying) {
                VlcMediaPlayer.Pause();
            }

            while (sbMedia.Seeking) {
                switch (Flag) {
                    case SeekBar.SeekFlag.Current:
                        VlcMediaPlayer.Position = sbMedia.Value;
                        break;
                }

                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }

            // Limits become times: duration 120 s with lower limit 0.25 gives 30 s, upper limit
            // 0.625 gives 75 s.
            var tsStart = TimeSpan.FromMilliseconds(VlcMediaPlayer.Media.Duration.TotalMilliseconds*sbMedia.LowerLimit);
            var tsEnd = TimeSpan.FromMilliseconds(VlcMediaPlayer.Media.Duration.TotalMilliseconds*sbMedia.UpperLimit);

            switch (Flag) {
                case SeekBar.SeekFlag.Start:
                    txtStartTime.Text = string.Format("{0}:{1}:{2}.{3:000}", tsStart.Hours, tsStart.Minutes, tsStart.Seconds, tsStart.Milliseconds);
                    txtStartTime.Refresh();
                    break;
                case SeekBar.SeekFlag.Current:
                    VlcMediaPlayer.Position = sbMedia.Value;
                    break;
                case SeekBar.SeekFlag.End:
                    // Run time is end minus start, for example 75 s − 30 s = 45 s.
                    TimeSpan tsDiff = (tsEnd - tsStart);

                    txtRunTime.Text = string.Format("{0}:{1}:{2}.{3:000}", tsDiff.Hours, tsDiff.Minutes, tsDiff.Seconds, tsDiff.Milliseconds);
                    txtRunTime.Refresh();
                    break;
            }

            if (VlcMediaPlayer.IsPaused) {
                VlcMediaPlayer.Play();
            }

            // Re-attached only after the handles are released, so position updates resume.
            VlcMediaPlayer.PositionChanged += VlcMediaPlayer_PositionChanged;
        }

        /// <summary>
        /// e.Data is the playback position as a 0 to 1 fraction, mirrored onto the bar only while
        /// playing.
        /// </summary>
        private void VlcMediaPlayer_PositionChanged(Vlc.DotNet.Forms.VlcControl sender, Vlc.DotNet.Core.VlcEventArgs<float> e) {
            if (VlcMediaPlayer.IsPlaying) {
                sbMedia.Value = e.Data;
            }
        }

        /// <summary>
        /// Resets the bar to the lower limit and the clock to the start time, so the next Play
        /// starts the window over.
        /// </summary>
        private void StopPlaying() {
            timerCheckPlay.Stop();
            VlcMediaPlayer.Stop();
            gbtnPlayPause.Image = Resources.Play;
            gbtnPlayPause.Tag = "Play";
            EnableDisable(false);
            sbMedia.Value = sbMedia.LowerLimit;
            var ts = TimeSpan.Parse(txtStartTime.Text);
            lblClock.Text = string.Format("{0}:{1}:{2}.{3:000}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds);
        }

        /// <summary>
        /// Disposing the background image releases the file opened by Image.FromFile.
        /// </summary>
        private void frmMediaSettings_FormClosing(object sender, FormClosingEventArgs e) {
            if (VlcMediaPlayer.IsPlaying) {
                StopPlaying();
            }

            if (MediaType == "Image" && pnlMedia.BackgroundImage != null) {
                pnlMedia.BackgroundImage.Dispose();
                pnlMedia.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Converts the lower limit, current value and upper limit to times, and stops playback
        /// once the position reaches the upper limit. Any exception is swallowed, so a tick with no
        /// usable media changes nothing.
        /// </summary>
        private void timerCheckPlay_Tick(object sender, EventArgs e) {
            try {
                var LLTicks = TimeSpan.FromMilliseconds(VlcMediaPlayer.Media.Duration.TotalMilliseconds * sbMedia.LowerLimit);
                var positionTicks = TimeSpan.FromMilliseconds(VlcMediaPlayer.Media.Duration.TotalMilliseconds * sbMedia.Value);
                var ULTicks = TimeSpan.FromMilliseconds(VlcMediaPlayer.Media.Duration.TotalMilliseconds * sbMedia.UpperLimit);
                if (positionTicks >= ULTicks && positionTicks.Milliseconds > 0) {
                    StopPlaying();
                }
                else {
                    var actTime = VlcMediaPlayer.Time;
                    lblClock.Text = string.Format("{0}:{1}:{2}.{3:000}", actTime.Hours, actTime.Minutes, actTime.Seconds, actTime.Milliseconds);

                    txtStartTime.Text = string.Format("{0}:{1}:{2}.{3:000}", LLTicks.Hours, LLTicks.Minutes, LLTicks.Seconds, LLTicks.Milliseconds);

                    // With the full range selected, the run time is the whole duration text rather
                    // than a recomputed difference.
                    if (sbMedia.LowerLimit == 0 && sbMedia.UpperLimit == 1)
                        txtRunTime.Text = txtDuration.Text;
                    else {
                        TimeSpan RunTicks = ULTicks - LLTicks;

                        txtRunTime.Text = string.Format("{0}:{1}:{2}.{3:000}", RunTicks.Hours, RunTicks.Minutes, RunTicks.Seconds, RunTicks.Milliseconds);

                    }
                }
            }
            catch {
            }
        }

        private void gbtnSave_Click(object sender, EventArgs e) {
            this.Close();
            this.isSaved = true;
        }

        /// <summary>
        /// The spinner's decimal is passed to the player as a float rate, so 1.25 plays at 1.25
        /// times normal speed.
        /// </summary>
        private void nudPlaySpeed_ValueChanged(object sender, EventArgs e) {
            VlcMediaPlayer.Rate = (float) nudPlaySpeed.Value;
        }
    }
}
