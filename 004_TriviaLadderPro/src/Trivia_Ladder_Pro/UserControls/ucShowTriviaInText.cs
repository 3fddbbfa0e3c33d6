/*
 * Shows one trivia question, its answers and optional media inside a control split into a question
 * band on top, an answer table at the lower left and a media panel at the lower right. ShowTrivia
 * drives the sequence: it lays out the panels and background, waits, adds the question label, adds
 * each answer slide with optional pauses, then loads media and raises Shown once. It blocks with
 * Thread.Sleep and routes UI changes through Invoke whenever InvokeRequired is true, so it is
 * built to run off the UI thread. Playback goes through PlayMusic, whose WinForms timers poll the
 * VLC position every 100 ms to stop at the end time, update the time labels and offer Replay. The
 * maximize/restore and replay handlers share FSS and formToFocus, which are refreshed from
 * Application.OpenForms just before use.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Runtime;
using System.Security.Cryptography;

using Vlc.DotNet.Core.Medias;

using Trivia_Ladder_Pro.AppCode;
using Trivia_Ladder_Pro.Properties;

namespace Trivia_Ladder_Pro
{
    public partial class ucShowTriviaInText : System.Windows.Forms.UserControl
    {

        #region Variables

        public static volatile int Y2PlayCount = 0;


        /// <summary>
        /// Secondary screen form cached by getSecondaryScreen. PlayMusic and the maximize/restore
        /// handlers check its Visible flag to decide whether media is mirrored there, so
        /// getSecondaryScreen must run before each read.
        /// </summary>
        private SecondaryScreen FSS = null;

        /// <summary>
        /// Declared dynamic, so the Visible and Focus calls on it bind at run time against
        /// whichever form getFormToFocus last stored.
        /// </summary>
        private dynamic formToFocus = null;

        #endregion

        #region Constructor & Win Default Handlers
        
        /// <summary>
        /// The Paint handler is attached after InitializeComponent so flpAnswers exists. ResizeThis
        /// then applies the 54/46 percentage split to the designer sizes.
        /// </summary>
        public ucShowTriviaInText()
        {
            InitializeComponent();
            flpAnswers.Paint += FlpAnswers_Paint;
            ResizeThis();
        }

        /// <summary>
        /// If the font size of one answer is smaller than the font size of some other answer then the font size of all the other answers is changed.
        /// After resize some point width and height may be overlapped for the text. To resolve this issue the OverrideFontSize property is used;
        /// if it has any value then it overrides the calculated font size.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FlpAnswers_Paint(object sender, PaintEventArgs e)
        {
            // Starts far above any real font size so the first answer always replaces it. With no
            // answers, the second loop does nothing and this value is never applied.
            float smallestFontSize = 1000000;
            
            //First getting smallest font size
            foreach (Control c in AnswerLayoutPanel.Controls)
            {
                // The cast expects every child of AnswerLayoutPanel to be a ucAnswerSlide, which
                // is the only kind of control SetAnswerText adds.
                var answerSlide = (ucAnswerSlide)c;
                answerSlide.alblAnsNo.SetFontSize(true);
                // Example: answers measuring 18, 14 and 22 leave smallestFontSize at 14. The next
                // loop then sets OverrideFontSize to 14 on all three.
                var answerFontSize = answerSlide.alblAnswer.GetFontSize();
                if (answerFontSize < smallestFontSize)
                {
                    smallestFontSize = answerFontSize;
                }
            }

            //Over riding font size
            foreach (Control c in AnswerLayoutPanel.Controls)
            {
                var answerSlide = (ucAnswerSlide)c;
                // Runs on every repaint of the answer panel, so the shared size is recomputed
                // after each resize or newly added answer.
                answerSlide.alblAnswer.OverrideFontSize = smallestFontSize;
            }
        }

        private void ucShowTriviaInText_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
            // Only the family changes. The size and style set in the designer (13 pt bold) are
            // carried over from the current font.
            alblRunTime.Font = new Font("Digital dream", alblRunTime.Font.Size, alblRunTime.Font.Style);
            alblCurrentTime.Font = new Font("Digital dream", alblCurrentTime.Font.Size, alblCurrentTime.Font.Style);
        }

        #endregion

        #region Method Repository

        /// <summary>
        /// Splits on single spaces and, for more than three words, breaks the text into three
        /// lines. The first and last lines get floor(n/3) words and the middle line takes the
        /// remainder. Three words or fewer, including an empty string, are returned unchanged.
        /// </summary>
        private string FormatQuestionText(string QuestionString)
        {
            string FinalString = "";
            string[] words = QuestionString.Split(' ');
            int NoOfWords = words.Length;
            if (NoOfWords > 3)
            {
                // Example: 7 words give 2.333…, rounded to 2.33. 8 words give 2.67. 9 words give
                // exactly 3, which has no fractional part to pick up.
                decimal OddNumCheck = (decimal)NoOfWords / 3;
                string extraWords = "0";
                // InvariantCulture guarantees "." as the separator, so the split below finds the
                // fractional digits on any locale.
                if (Math.Round(OddNumCheck, 2).ToString(System.Globalization.CultureInfo.InvariantCulture).Contains("."))
                {
                    extraWords = Math.Round(OddNumCheck, 2).ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.')[1];
                }

                int MiddleLineWords = 0;

                int OuterLineWords = (int)OddNumCheck;

                int i = 0;
                int serial = 0;
                int serial2 = 0;

                // 7 words: fraction 33, so lines of 2, 3 and 2 words. 8 words: fraction 67, so
                // lines of 2, 4 and 2. 9 words: fraction 0, so 3, 3 and 3. Together the three
                // lines always use every word.
                if (Convert.ToInt32(extraWords) == 33)
                {
                    MiddleLineWords = OuterLineWords + 1;
                }
                else if (Convert.ToInt32(extraWords) == 67)
                {
                    MiddleLineWords = OuterLineWords + 2;
                }
                else
                {
                    MiddleLineWords = OuterLineWords;
                }

                // Each word is followed by a space, so every line ends with a trailing blank
                // before its "\n".
                for (i = 0; i < OuterLineWords; i++)
                {
                    FinalString += words[i] + " ";
                    serial++;
                }
                FinalString += "\n";

                // serial now equals OuterLineWords, so the middle line starts right after the
                // first line's words.
                for (i = serial; i < serial + MiddleLineWords; i++)
                {
                    FinalString += words[i] + " ";
                    serial2++;
                }
                FinalString += "\n";

                // serial + serial2 is the index just past the middle line. The last line reads
                // OuterLineWords more words, which ends exactly at the final word.
                for (i = serial + serial2; i < serial + serial2 + OuterLineWords; i++)
                {
                    FinalString += words[i] + " ";
                }

            }
            else
            {
                FinalString = QuestionString;
            }

            return FinalString;
        }

        /// <summary>
        /// Builds a new AutoLabel for the formatted question. Off the UI thread it re-enters itself
        /// through Invoke, and the label built on the worker thread is then discarded in favour of
        /// the one built on the UI thread.
        /// </summary>
        private void SetQuestionText(string QuestionString, Color TextColor, 
            string FontFamilyString, bool Bold, bool Italic, bool Underline,
            bool Border, Color BorderColor, int Thickness)
        {
            AutoLabel questionLabel = new AutoLabel();

            // The later checks override the earlier ones, so the result is the union of the
            // requested flags. Example: Bold and Underline true with Italic false ends as Bold |
            // Underline.
            FontStyle FS = FontStyle.Regular;
            if (Bold) { FS = FontStyle.Bold; }
            if (Italic) { FS = FontStyle.Italic; }
            if (Underline) { FS = FontStyle.Underline; }
            if (Bold && Italic) { FS = FontStyle.Bold | FontStyle.Italic; }
            if (Bold && Underline) { FS = FontStyle.Bold | FontStyle.Underline; }
            if (Italic && Underline) { FS = FontStyle.Italic | FontStyle.Underline; }
            if (Bold && Italic && Underline) { FS = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline; }

            questionLabel.Text = FormatQuestionText(QuestionString);

            questionLabel.Dock = DockStyle.Fill;
            questionLabel.Font = new System.Drawing.Font(FontFamilyString, 20, FS);
            questionLabel.ForeColor = TextColor;
            questionLabel.GlowState = Border;
            questionLabel.GlowColor = BorderColor;
            // Integer division: a Thickness of 25 gives a glow of 2, and any Thickness below 10
            // gives 0.
            questionLabel.Glow = Thickness / 10;


            // The IsDisposed check avoids invoking on a disposed control. The catch covers
            // disposal that happens between this check and the Invoke.
            if (pnlQuestion.InvokeRequired && !this.IsDisposed)
            {
                try
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        SetQuestionText(QuestionString, TextColor, FontFamilyString, Bold,
                        Italic, Underline, Border, BorderColor, Thickness);
                    });
                }
                catch (ObjectDisposedException)
                {
                    Console.WriteLine("Caught ObjectDisposedException!");
                }
            }
            else
            {
                // The label is added next to any controls already in pnlQuestion; nothing in this
                // method removes earlier labels.
                pnlQuestion.Controls.Add(questionLabel);
                pnlQuestion.Refresh();
            }
        }

        /// <summary>
        /// Builds one answer slide. AnsNo is the 1-based position from ShowTrivia and is compared
        /// with correctAns to choose the colour.
        /// </summary>
        private void SetAnswerText(string AnswerString, int AnsNo, string AnswerType, int correctAns,
            Color TextColor, bool Border, Color BorderColor, int Thickness)
        {
                ucAnswerSlide answerSlide = new ucAnswerSlide();
                answerSlide.AnswerString = AnswerString;
                answerSlide.AnswerNumber = Functions.NumToChar(AnsNo);
                // Example: the third answer is named ucQSp3.
                answerSlide.Name = "ucQSp" + AnsNo.ToString();
                answerSlide.ShowBorder = Border;
                answerSlide.BorderColor = BorderColor;
                answerSlide.BorderWidth = Thickness;

                answerSlide.Dock = DockStyle.Fill;

                answerSlide.Width = flpAnswers.Width;

                // Only one colour property is set per slide: the correct answer gets DarkRed as
                // CorrectAnswerColor, every other answer gets the question colour as
                // OtherAnswerColor.
                if (AnsNo == correctAns)
                {

                    answerSlide.CorrectAnswerColor = Color.DarkRed;
                }
                else
                {
                    answerSlide.OtherAnswerColor = TextColor;
                }

                answerSlide.Height = flpAnswers.Height / 6;
                answerSlide.BackColor = Color.Transparent;

            // The slide is created before the thread check. A call from a worker thread discards
            // it and builds a fresh slide when it re-enters on the UI thread.
            if (!flpAnswers.IsDisposed)
            {
                if (flpAnswers.InvokeRequired)
                {
                    try
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            SetAnswerText(AnswerString, AnsNo, AnswerType, correctAns,
                            TextColor, Border, BorderColor, Thickness);
                        });
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                }
                else
                {
                    // Checked again on the UI thread because the panel may have been disposed
                    // while the Invoke was queued.
                    if (!flpAnswers.IsDisposed)
                    {
                        // AnswerLayoutPanel has four 25% rows in one column, so successive answers
                        // fill the rows top to bottom in order.
                        AnswerLayoutPanel.Controls.Add(answerSlide);
                    }
                }
            }
        }

        /// <summary>
        /// Expects mediaInfo to hold six '^'-separated fields: path, type ("Image", "Music" or
        /// "Video"), volume, start time, duration and speed. An empty string collapses the media
        /// panel instead.
        /// </summary>
        private void SetMedia(string mediaInfo,bool isMute)
        {
            if (mediaInfo != "")
            {
                // Invoke is used unconditionally here; on the UI thread it runs the delegate
                // synchronously.
                this.Invoke((MethodInvoker)delegate
                {
                    ResizeThis(true);
                });

                var MediaInfoSplit = mediaInfo.Split('^');

                string mediaString = MediaInfoSplit[0];
                string mediaType = MediaInfoSplit[1];
                int Volume = Convert.ToInt32(MediaInfoSplit[2]);

                TimeSpan StartTimeTS        = TimeSpan.Parse(MediaInfoSplit[3]);
                TimeSpan EndTimeTS          = TimeSpan.Parse(MediaInfoSplit[4]);
                // Example: start "00:00:05" and duration "00:00:10" give an end offset of 15 s,
                // which the PlayMusic timers compare against the player position.
                TimeSpan EndTimeOffsetTS    = StartTimeTS + EndTimeTS; //Adding the duration of the media

                float speed = float.Parse(MediaInfoSplit[5]);

                if (mediaType == "Image")
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        vlcMediaPlayer.Visible = false;
                    });

                    if (File.Exists(mediaString))
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            // Image.FromFile keeps the file open for as long as the Image lives.
                            // The Disposed handler below disposes it together with the control.
                            pnlMedia.BackgroundImage = Image.FromFile(mediaString);
                        });
                        // Runs when this control is disposed and frees the background image loaded
                        // above.
                        this.Disposed += (s, e) => pnlMedia.BackgroundImage.Dispose();

                        // The Maximize button is offered only when not muted; the click handler
                        // below is attached either way.
                        if (!isMute)
                        {
                            if (btnResize.InvokeRequired)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                    btnResize.Visible = true;
                                });
                            }
                            else
                            { btnResize.Visible = true; }
                        }

                        // The button text doubles as the toggle state: "Maximize" opens a MaxMedia
                        // window and switches the text to "Restore", "Restore" closes it and
                        // switches back. Nothing happens unless the secondary screen form is
                        // visible.
                        btnResize.Click += (sender, e) =>
                        {
                            getSecondaryScreen();
                            if (FSS.Visible)
                            {
                                if (btnResize.Text == "Maximize")
                                {
                                    getFormToFocus();

                                    formToFocus.Focus();

                                    btnResize.Text = "Restore";
                                    int nScreens = Screen.AllScreens.Length;
                                    // With more than one monitor outside test mode, the image
                                    // window is placed on the first non-primary screen and owned
                                    // by FSS. In test mode it is maximized on the default screen
                                    // instead. With one monitor outside test mode no window opens,
                                    // but the text still flips to "Restore".
                                    if (!GlobalVariables.isTest && nScreens > 1)
                                    {
                                        var frmMaxMedia = new MaxMedia();
                                        frmMaxMedia.ShowImage(mediaString);
                                        // Set the start position to manual to specify the location of the form,
                                        // which is defined by the Desktop Location property.
                                        frmMaxMedia.StartPosition = FormStartPosition.Manual;

                                        // Move the form to a new location.
                                        Screen screen = Screen.AllScreens.First<Screen>(S => !S.Primary);
                                        frmMaxMedia.Bounds = screen.Bounds;

                                        // Set the size of the form to the size of the cecond monitor
                                        frmMaxMedia.WindowState = FormWindowState.Maximized;

                                        // Show the form using the Show method.
                                        frmMaxMedia.Show(this.FSS);
                                    }
                                    else if (GlobalVariables.isTest)
                                    {
                                        MaxMedia frmMaxMedia = new MaxMedia();
                                        frmMaxMedia.WindowState = FormWindowState.Maximized;
                                        frmMaxMedia.ShowImage(mediaString);
                                        frmMaxMedia.Show(this.FSS);
                                    }

                                    formToFocus.Focus();
                                }
                                else if (btnResize.Text == "Restore")
                                {
                                    btnResize.Text = "Maximize";
                                    try
                                    {
                                        // Closing a form removes it from OpenForms, so the loop
                                        // stops at the first MaxMedia found rather than keep
                                        // enumerating a changed collection. Any exception is
                                        // swallowed.
                                        FormCollection fc = Application.OpenForms;
                                        foreach (Form frm in fc)
                                        {
                                            if (frm is MaxMedia)
                                            {
                                                var m = (MaxMedia)frm;
                                                m.Close();
                                                m.Dispose();
                                                break;
                                            }
                                        }
                                    }
                                    catch
                                    { }
                                }
                            }
                        };
                    }
                    else
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            pnlMedia.BackgroundImage = Resources.nomedia;
                        });
                    }
                }
                else if (mediaType == "Music")
                {
                    // The whole music branch runs on the UI thread, so PlayMusic is entered there
                    // directly. The music picture replaces the player, and the timer is enabled.
                    this.Invoke((MethodInvoker)delegate
                    {
                        vlcMediaPlayer.Visible = false;
                        if (File.Exists(mediaString))
                        {
                            pnlMedia.BackgroundImage = Resources.music;
                            var pathMedia = new PathMedia(mediaString);
                            PlayMusic(pathMedia, StartTimeTS, EndTimeOffsetTS, speed, Volume, false, isMute, true);
                        }
                        else
                        {
                            pnlMedia.BackgroundImage = Resources.nomedia;
                        }
                    });
                }
                else if (mediaType == "Video")
                {
                    var media = new PathMedia(mediaString);

                    if (!isMute)
                    {
                        if (btnResize.InvokeRequired)
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                                btnResize.Visible = true;
                            });
                        }
                        else
                        { btnResize.Visible = true; }
                    }

                    // Same toggle as the image case. Here MaxMedia plays the video starting from
                    // the embedded player's current Time, so the large view continues where the
                    // small one is.
                    btnResize.Click += (sender, e) =>
                    {
                        getSecondaryScreen();
                        if (FSS.Visible)
                        {
                            if (btnResize.Text == "Maximize")
                            {
                                getFormToFocus();

                                formToFocus.Focus();

                                btnResize.Text = "Restore";
                                MaxMedia frmMax = new MaxMedia();
                                frmMax.Show(this.FSS);
                                frmMax.ShowVideo(media, vlcMediaPlayer.Time, speed, 0);
                                formToFocus.Focus();
                            }
                            else if (btnResize.Text == "Restore")
                            {
                                btnResize.Text = "Maximize";
                                try
                                {
                                    FormCollection fc = Application.OpenForms;
                                    foreach (Form frm in fc)
                                    {
                                        if (frm is MaxMedia)
                                        {
                                            var m = (MaxMedia)frm;
                                            m.Close();
                                            m.Dispose();
                                            break;
                                        }
                                    }
                                }
                                catch
                                { }
                            }
                        }
                    };

                    // The catch also covers any exception from PlayMusic, and shows the no-media
                    // image in that case too.
                    try
                    {
                        if (!File.Exists(mediaString)) throw new FileNotFoundException(mediaString); // VLC plays nothing of a missing file: the "no media" image instead
                        PlayMusic(media, StartTimeTS, EndTimeOffsetTS, speed, Volume, true, isMute, true);
                    }
                    catch
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            vlcMediaPlayer.Visible = false;
                            pnlMedia.BackgroundImage = Resources.nomedia;
                        });
                    }
                }
            }
            else
            {
                // No media: the media panel is shrunk to zero and the answers take the full width.
                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        ResizeThis(false);
                    });
                }
                else
                {
                    ResizeThis(false);
                }
            }
        }

        #endregion

        #region Resize Events and functions

        /// <summary>
        /// Every size change re-applies the full layout, including the 40% media width.
        /// </summary>
        private void ucShowTriviaInText_Resize(object sender, EventArgs e)
        {
            ResizeThis();
        }

        /// <summary>
        /// Example for the designer size 1067×738: the question panel is 738·54/100 = 398 high. The
        /// media and answer panels are 738·46/100 = 339 high, with the media panel 426 wide and the
        /// answers 640 wide.
        /// </summary>
        private void ResizeThis()
        {
            // SuspendLayout batches the size changes so docking recomputes once, at ResumeLayout.
            this.SuspendLayout();
            pnlQuestion.Height = (this.Height * 54) / 100;
            pnlMedia.Height = (this.Height * 46) / 100;
            pnlMedia.Width = (this.Width * 40) / 100;

            flpAnswers.Height = (this.Height * 46) / 100;
            flpAnswers.Width = (this.Width * 60) / 100;

            // The answer table is sized to fill the flow panel, and the four rows divide that
            // height in quarters.
            AnswerLayoutPanel.Width = flpAnswers.Width;
            AnswerLayoutPanel.Height = flpAnswers.Height;
            this.Refresh();
            this.ResumeLayout();
        }

        /// <summary>
        /// Same percentages as ResizeThis(), but chosen by whether media is shown. Without media,
        /// pnlMedia is collapsed to 0×0 and flpAnswers spans the full control width.
        /// </summary>
        private void ResizeThis(bool IsMedia)
        {
            if (!IsMedia)
            {
                pnlMedia.Width = 0;
                pnlMedia.Height = 0;

                flpAnswers.Width = this.Width;
                flpAnswers.Height = (this.Height * 46) / 100;
            }
            else
            {
                pnlMedia.Height = (this.Height * 46) / 100;
                pnlMedia.Width = (this.Width * 40) / 100;

                flpAnswers.Height = (this.Height * 46) / 100;
                flpAnswers.Width = (this.Width * 60) / 100;
            }

            AnswerLayoutPanel.Width = flpAnswers.Width;
            AnswerLayoutPanel.Height = flpAnswers.Height;
        }

        #endregion

        #region Show Trivia

        /// <summary>
        /// Blocks the calling thread for the configured delays, so callers run it off the UI
        /// thread. A disposed control ends the sequence after the first 200 ms wait.
        /// </summary>
        public void ShowTrivia(string QuestionString, List<string> AnswerStrings, string AnswerType, string MediaInfo,
            int CorrectAnswer, bool isMute, int BackGroundNumber)
        {
            // Layout and background are applied before any text, so the answer slides are created
            // against the final flpAnswers size.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    ResizeThis(MediaInfo != "");
                    BackGround(BackGroundNumber);
                });
            }
            else
            {
                ResizeThis(MediaInfo != "");
                BackGround(BackGroundNumber);
            }

            // write data
            int DelayForNextAnswer = GlobalVariables.IsShowAnswerTogather == true ? 1 : (1000 * GlobalVariables.AnswerAfterQuestionDelay);
            // The pause after the question is 1 ms when answers are shown together, otherwise
            // AnswerAfterQuestionDelay seconds scaled to milliseconds (3 → 3000). The gap between
            // answers is scaled the same way, so 1.5 s becomes 1500 ms.
            int AnswerGap = Convert.ToInt32(1000 * GlobalVariables.ShowNextAnswerDelay);

            int count = 0;

            string QuestionFontFamily = GlobalVariables.QATextFontFamily;
            bool IsQuestionBold = GlobalVariables.QATextFontBold;
            bool IsQuestionItalic = GlobalVariables.QATextFontItalic;
            bool IsQuestionUnderlined = GlobalVariables.QATextFontUnderlined;
            // Alpha is forced to 255, so any transparency stored in the settings colour is
            // dropped.
            Color QuestionColor = Color.FromArgb(255, GlobalVariables.QATextFontColor.R,
                GlobalVariables.QATextFontColor.G, GlobalVariables.QATextFontColor.B);

            bool BorderState = GlobalVariables.IsBorderShown;
            Color BorderColor = Color.FromArgb(255, GlobalVariables.BorderColor.R,
                GlobalVariables.BorderColor.G, GlobalVariables.BorderColor.B);
            int BorderThickness = GlobalVariables.BorderThickness;

            System.Threading.Thread.Sleep(200);

            // The control may be closed during the sleep; stopping here avoids invoking on a
            // disposed control.
            if (this.IsDisposed) return;


            SetQuestionText(QuestionString, QuestionColor, QuestionFontFamily,
                IsQuestionBold, IsQuestionItalic, IsQuestionUnderlined, BorderState, BorderColor, BorderThickness);

            System.Threading.Thread.Sleep(DelayForNextAnswer);


            // The 1-based count is both the answer's label source and the number compared with
            // CorrectAnswer.
            foreach (string answerString in AnswerStrings)
            {
                if (GlobalVariables.IsShowAnswerWithDelay)
                {
                    System.Threading.Thread.Sleep(AnswerGap);
                }
                count++;
                SetAnswerText(answerString, count, AnswerType, CorrectAnswer, QuestionColor,
                    BorderState, BorderColor, BorderThickness);
            }
            
            // Media is loaded only after every answer has been added.
            SetMedia(MediaInfo,isMute);

            // Subscribers run on the UI thread. _Shown is then cleared, so each subscription fires
            // for only one ShowTrivia call.
            if (_Shown != null && !this.IsDisposed)
            {
                try {
                    this.Invoke(new System.Action(() => _Shown(this, EventArgs.Empty)));
                    _Shown = null; 
                }
                catch (ObjectDisposedException)
                {
                }
            }

            Thread t = new Thread(() => { })
            {
               Name = "TrackPlayback",
               Priority = ThreadPriority.Lowest
            };
            t.Start();      
        }


        /// <summary>
        /// Played music from the current duration to end of the duration and automatically stop.
        /// After the video payed it will set the video to the start
        /// </summary>
        /// <param name="media">Meadia path that has to be played.</param>
        /// <param name="StartTime">Start runtime of the video.</param>
        /// <param name="EndTime">End runtime of the video.</param>
        /// <param name="speed">Speed of the video.</param>
        /// <param name="volume">Default volume.</param>
        /// <param name="isVideo">If true it is video otherwise music.</param>
        /// <param name="isMute">If true the sound will be mute, otherwise normal volume will be use.</param>
        /// <param name="enableTimer">If it is true then need to initialize a timer to show some text. If it is false then no need to 
        /// show anything in timer. Actually after completing the video play automatically stop. To stop the playing we need to check
        /// current time always and it need to be done using timer. The specialty of this function is that we can set start and end time.
        /// </param>
        private void PlayMusic(PathMedia media, TimeSpan StartTime, TimeSpan EndTime, float speed, int volume, bool isVideo, bool isMute, bool enableTimer = false)
        {
            // Re-enters on the UI thread, because the VLC control and the WinForms timers created
            // below must be used from there.
            if (vlcMediaPlayer.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    PlayMusic(media, StartTime, EndTime, speed, volume, isVideo, isMute, enableTimer);
                });

            }
            else
            {
                //Gets the secondary screen object.
                getSecondaryScreen();

                // The video path starts the media only when the secondary screen is visible or
                // sound is on. A muted video with no visible secondary screen is not started,
                // though Time, Rate and volume are still set.
                if (isVideo)
                {
                    pnlMediaControl.BackColor = Color.Black;

                    if (!FSS.Visible)
                    {   
                        if (!isMute)
                        {
                            // The first call shows the docked player and loads the media. Later
                            // calls, with the player already visible, resume the current media
                            // with Play().
                            if (!vlcMediaPlayer.Visible)
                            {
                                vlcMediaPlayer.Visible = isVideo;
                                vlcMediaPlayer.Dock = DockStyle.Fill;
                                vlcMediaPlayer.Play(media);
                            }
                            else
                            {
                                vlcMediaPlayer.Play();
                            }
                        }
                    }
                    else
                    {
                        if (!vlcMediaPlayer.Visible)
                        {
                            vlcMediaPlayer.Visible = isVideo;
                            vlcMediaPlayer.Dock = DockStyle.Fill;
                            vlcMediaPlayer.Play(media);
                        }
                        else
                        {
                            vlcMediaPlayer.Play();
                        }
                    }


                    // Seeking happens after playback starts, so the clip plays from StartTime
                    // rather than from zero.
                    vlcMediaPlayer.Time = StartTime;
                    vlcMediaPlayer.Rate = speed;

                    if (!isMute)
                    {
                        vlcMediaPlayer.AudioProperties.Volume = volume;
                    }
                    else //not need to do this, but just set to 0 if the volume is > 0 mistakenly.
                    {
                        // Muted playback also hides the Replay/Maximize/time strip. MediaStop
                        // makes it visible again.
                        pnlMediaControl.Visible = false;
                        vlcMediaPlayer.AudioProperties.Volume = 0;  
                    }

                    if (enableTimer)
                    {
                        System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();

                        // Polls every 100 ms. Once the position reaches EndTime the player stops
                        // and the volume drops to 0.
                        tm.Tick += (o1, EA1) =>
                        {
                            var cTime = vlcMediaPlayer.Time;
                            
                            if (cTime >= EndTime)
                            {
                                vlcMediaPlayer.Stop();
                                vlcMediaPlayer.AudioProperties.Volume = 0;

                                // Unmuted: any open MaxMedia window is closed and the Replay
                                // button replaces Maximize. Muted: only the timer is shut down.
                                if (!isMute)
                                {
                                        try
                                        {
                                            FormCollection fc = Application.OpenForms;
                                            foreach (Form frm in fc)
                                            {
                                                if (frm is MaxMedia)
                                                {
                                                    var m = (MaxMedia)frm;
                                                    m.Close();
                                                    m.Dispose();
                                                    break;
                                                }
                                            }
                                        }
                                        catch
                                        { }

                                    EventHandler replay = null;
                                    // The handler removes itself on first use, so one click
                                    // triggers one replay and later end-of-clip events can add a
                                    // fresh handler without duplicates.
                                    replay = (sender1, e1) =>
                                    {
                                        btnReplay.Click -= replay;
                                        if (FSS.Visible)
                                        {
                                            // When the secondary screen is visible it replays
                                            // there too, muted. The local replay goes through
                                            // VideoRePlay, which restarts only if nothing is
                                            // playing.
                                            FSS.RePlayVideoMedia(media, StartTime, EndTime, speed, 0, true, true, true);
                                        }

                                        VideoRePlay(media, StartTime, EndTime, speed, volume, true, false, true);
                                        btnReplay.Visible = false;
                                        btnResize.Visible = true;

                                        // The MaxMedia window was closed when the clip ended, so
                                        // the toggle text is reset to match.
                                        if (btnResize.Text == "Restore")
                                        {
                                            btnResize.Text = "Maximize";
                                        }
                                    };
                                    this.btnReplay.Click += replay;
                                    btnReplay.Visible = true;
                                    btnResize.Visible = false;
                                    tm.Stop();

                                    tm.Dispose();
                                }
                                else
                                {
                                    vlcMediaPlayer.AudioProperties.Volume = 0;
                                    tm.Stop();
                                    tm.Dispose();
                                }
                            }
                        };
                        tm.Interval = 100;
                        tm.Enabled = true;
                        tm.Start();
                    }
                }
                else if (!isVideo)
                {
                    // Music uses the same player but hidden and undocked, with only the audio
                    // heard.
                    vlcMediaPlayer.Dock = DockStyle.None;
                    vlcMediaPlayer.Visible = isVideo;

                    if (!isMute)
                    {
                        this.Refresh();
                        vlcMediaPlayer.Refresh();
                        vlcMediaPlayer.Play(media);
                        vlcMediaPlayer.Time = StartTime;
                        // A failure to set the rate is ignored, so playback continues at the
                        // default speed.
                        try { vlcMediaPlayer.Rate = speed; } catch { }
                        vlcMediaPlayer.AudioProperties.Volume = volume;

                        if (enableTimer)
                        {
                            System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();

                            tm.Tick += (o1, EA1) =>
                            {
                                var currentTime = vlcMediaPlayer.Time;

                                if (currentTime >= EndTime)
                                {
                                    vlcMediaPlayer.Stop();
                                    EventHandler replay = null;
                                    // Replay reruns PlayMusic with the original arguments, which
                                    // also creates new end and time-display timers.
                                    replay = (sender1, e1) =>
                                    {
                                        btnReplay.Click -= replay;
                                        PlayMusic(media, StartTime, EndTime, speed, volume, isVideo, isMute, enableTimer);
                                        btnReplay.Visible = false;
                                    };
                                    this.btnReplay.Click += replay;
                                    btnReplay.Visible = true;
                                    tm.Stop();
                                    tm.Dispose();
                                }
                            };

                            tm.Interval = 100;
                            tm.Enabled = true;
                            tm.Start();
                        }
                    }
                    else
                    {
                        vlcMediaPlayer.AudioProperties.Volume = 0;
                    }
                }

                // Runs for both video and music when sound is on. A separate timer drives the
                // elapsed-time label.
                if (enableTimer && !isMute)
                {
                    tlpTimeViewer.Visible = true;

                    //calculate time.....
                    TimeSpan TS1 = EndTime - StartTime;
                    // No zero padding: a 10 s clip shows "0:0:10.0", and 1 min 5 s 30 ms shows
                    // "0:1:5.30".
                    alblRunTime.Text = string.Format("{0}:{1}:{2}.{3}", TS1.Hours, TS1.Minutes, TS1.Seconds, TS1.Milliseconds);
                    System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();

                    tm.Tick += (o1, EA1) =>
                    {
                        var currentTime = vlcMediaPlayer.Time;
                        // Elapsed time counts from StartTime, so a clip that starts at 5 s shows
                        // 0:0:0.0 at its first frame.
                        TS1 = currentTime - StartTime;
                        alblCurrentTime.Text = string.Format("{0}:{1}:{2}.{3}", TS1.Hours, TS1.Minutes, TS1.Seconds, TS1.Milliseconds);
                        // Once the player stops, whether at EndTime or by MediaStop, the label
                        // snaps to the full length and this timer ends.
                        if (!vlcMediaPlayer.IsPlaying)
                        {
                            TS1 = EndTime - StartTime;
                            alblCurrentTime.Text = string.Format("{0}:{1}:{2}.{3}", TS1.Hours, TS1.Minutes, TS1.Seconds, TS1.Milliseconds);
                            tm.Stop();
                            tm.Dispose();
                        }
                    };
                    tm.Interval = 100;
                    tm.Enabled = true;
                    tm.Start();
                }
            }
            
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Each of these public controls acts only in the matching player state, so a call in any
        /// other state does nothing.
        /// </summary>
        public void MediaPause()
        {
            if (vlcMediaPlayer.IsPlaying)
            {
                vlcMediaPlayer.Pause();
            }
        }

        public void MediaStop()
        {
            if (vlcMediaPlayer.IsPlaying)
            {
                vlcMediaPlayer.Stop();
                // Restores the control strip that muted video playback hides.
                pnlMediaControl.Visible = true;
            }
        }

        public void MediaReplay()
        {
            if (vlcMediaPlayer.IsPaused)
            {
                vlcMediaPlayer.Play();
            }
        }

        /// <summary>
        /// Guarded so a second call does not dispose the player again.
        /// </summary>
        public void DisposeMediaPlayer()
        {
            if (!vlcMediaPlayer.IsDisposed)
            {
                vlcMediaPlayer.Dispose();
            }
        }

        /// <summary>
        /// Restarts playback through PlayMusic only when the player is idle, so a click during
        /// playback is ignored.
        /// </summary>
        public void VideoRePlay(PathMedia media, TimeSpan StartTime, TimeSpan EndTime, float speed, int volume, bool isVideo, bool isMute, bool enableTimer)
        {
            if (!vlcMediaPlayer.IsPlaying)
            {
                PlayMusic(media, StartTime, EndTime, speed, volume, isVideo, isMute, enableTimer);
            }
        }

        #endregion

        #region Additional methods

        /// <summary>
        /// Numbers 0 to 21 select backgrounds b00 to b21. Any other number leaves the current
        /// background, initially the designer's thirdscreen image, unchanged.
        /// </summary>
        private void BackGround(int BGNo)
        {
            switch (BGNo)
            {
                case 00:
                    this.BackgroundImage = Resources.b00;
                    break;
                case 01:
                    this.BackgroundImage = Resources.b01;
                    break;
                case 02:
                    this.BackgroundImage = Resources.b02;
                    break;
                case 03:
                    this.BackgroundImage = Resources.b03;
                    break;
                case 04:
                    this.BackgroundImage = Resources.b04;
                    break;
                case 05:
                    this.BackgroundImage = Resources.b05;
                    break;
                case 06:
                    this.BackgroundImage = Resources.b06;
                    break;
                case 07:
                    this.BackgroundImage = Resources.b07;
                    break;
                case 08:
                    this.BackgroundImage = Resources.b08;
                    break;
                case 09:
                    this.BackgroundImage = Resources.b09;
                    break;
                case 10:
                    this.BackgroundImage = Resources.b10;
                    break;
                case 11:
                    this.BackgroundImage = Resources.b11;
                    break;
                case 12:
                    this.BackgroundImage = Resources.b12;
                    break;
                case 13:
                    this.BackgroundImage = Resources.b13;
                    break;
                case 14:
                    this.BackgroundImage = Resources.b14;
                    break;
                case 15:
                    this.BackgroundImage = Resources.b15;
                    break;
                case 16:
                    this.BackgroundImage = Resources.b16;
                    break;
                case 17:
                    this.BackgroundImage = Resources.b17;
                    break;
                case 18:
                    this.BackgroundImage = Resources.b18;
                    break;
                case 19:
                    this.BackgroundImage = Resources.b19;
                    break;
                case 20:
                    this.BackgroundImage = Resources.b20;
                    break;
                case 21:
                    this.BackgroundImage = Resources.b21;
                    break;
            }
        }

        /// <summary>
        /// The first open SecondaryScreen found is cached in FSS. Each form checked before it
        /// creates a new, unshown SecondaryScreen when FSS is null or disposed, and such a form
        /// reports Visible as false until it is shown.
        /// </summary>
        private void getSecondaryScreen()
        {
            //Getting the secondary Screen
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
            {
                if (frm is SecondaryScreen)
                {
                    FSS = (SecondaryScreen)frm;
                    break;
                }
                else if (FSS == null || FSS.IsDisposed)
                {
                    FSS = new SecondaryScreen();
                }
            }
        }

        /// <summary>
        /// For each of the six form types, the loop stores the matching form and stops at the first
        /// visible one. If none is visible, formToFocus ends as the last matching form in
        /// OpenForms. Any exception is swallowed.
        /// </summary>
        private void getFormToFocus()
        {
            //Declaring the form that have to focus
            try
            {
                FormCollection fc = Application.OpenForms;
                foreach (Form frm in fc)
                {
                    if (frm is GamePlay)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                        { break; }
                    }
                    if (frm is PlayerSettingsTab)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                        { break; }
                    }
                    if (frm is TriviaSettingsTab)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                        { break; }
                    }
                    if (frm is PrizeSettingsTab)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                        { break; }
                    }
                    if (frm is GameSettingsDialogTab)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                        { break; }
                    }
                    if (frm is ResetGameTab)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                        { break; }
                    }
                }
            }
            catch
            { }
        }
        #endregion

        #region Events

        /// <summary>
        /// Private backing event. ShowTrivia invokes it and then sets it to null, which the public
        /// accessor pair cannot do.
        /// </summary>
        private event EventHandler _Shown;

        public event EventHandler Shown
        {
            add { _Shown += value; }
            remove { _Shown -= value; }
        }

        #endregion

        /// <summary>
        /// Clicking the embedded video only mutes it; playback continues.
        /// </summary>
        private void vlcMediaPlayer_Click(object sender, EventArgs e)
        {
            vlcMediaPlayer.AudioProperties.Volume = 0;
        }
    }
}
