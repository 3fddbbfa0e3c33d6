/*
 * Runs the borderless, maximized player-facing window of the trivia game. Its header shows a logo,
 * up to three lines of special text, the player line, a question counter and a countdown label. A
 * left panel hosts the current trivia display control and a right panel shows a ladder image.
 * applySettings, called on Load, pulls fonts, colors, image paths and special text from
 * GlobalVariables, and other forms then drive the screen through public members such as
 * ClearTrivia, the GetSet_ properties, ShowLadderScreen and the countdown methods. In trial mode
 * one timer disables this form and shows a Demo form, and a second timer closes it and re-enables
 * the owner.
 */
using System;
using System.IO;
using System.Drawing;
using Vlc.DotNet.Core.Medias;
using Trivia_Ladder_Pro.AppCode;
using System.Drawing.Imaging;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Vlc.DotNet.Forms;

namespace Trivia_Ladder_Pro
{

    public class SecondaryScreen : System.Windows.Forms.Form
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cParms = base.CreateParams;
                // Adds an extended window style bit on top of the base creation parameters;
                // reading base.CreateParams first keeps every other style the base form sets.
                cParms.ExStyle |= 0x2000000;
                return cParms;
            }
        }
        /// <summary>
        /// Walks Application.OpenForms and stores each form of one of the six listed types in
        /// formToFocus, stopping at the first visible one. If none is visible, the last matching
        /// form seen stays stored; if none matches, the previous value is kept. Exceptions during
        /// the walk are swallowed.
        /// </summary>
        private void getFormToFocus()
        {
            try
            {
                FormCollection fc = Application.OpenForms;
                foreach (Form frm in fc)
                {
                    if (frm is GamePlay)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                            break;
                    }

                    if (frm is PlayerSettingsTab)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                            break;
                    }

                    if (frm is TriviaSettingsTab)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                            break;
                    }

                    if (frm is PrizeSettingsTab)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                            break;
                    }

                    if (frm is GameSettingsDialogTab)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                            break;
                    }

                    if (frm is ResetGameTab)
                    {
                        formToFocus = frm;
                        if (formToFocus.Visible == true)
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        /// <summary>
        /// Reports Alt+F4 as handled on key-down, including the system key-down message that Alt
        /// combinations produce, so that key combination does nothing on this window. Every other
        /// key returns false without calling the base class.
        /// </summary>
        override protected bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool handled = false;
            if ((msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN))
            {
                switch (keyData)
                {
                    case Keys.F4 | Keys.Alt:
                        {
                            handled = true;
                            break;
                        }
                }
            }

            return handled;
        }

    #region "Dispose"
    [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region " Windows Form Designer generated code "

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpInformation = new System.Windows.Forms.TableLayoutPanel();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.alblSpecialText1 = new AutoLabel();
            this.alblSpecialText2 = new AutoLabel();
            this.alblSpecialText3 = new AutoLabel();
            this.alblQuestionFor = new AutoLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.alblDisplay = new AutoLabel();
            this.alblQuestionNo = new AutoLabel();
            this.alblShowTimer = new AutoLabel();
            this.timerShowDemo = new System.Windows.Forms.Timer(this.components);
            this.pnlLadder = new System.Windows.Forms.Panel();
            this.pnlTrivia = new System.Windows.Forms.Panel();
            this.timerCloseDemo = new System.Windows.Forms.Timer(this.components);
            this.timerSummary = new System.Windows.Forms.Timer(this.components);
            this.tlpInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpInformation
            // 
            this.tlpInformation.BackColor = System.Drawing.Color.Transparent;
            this.tlpInformation.ColumnCount = 3;
            this.tlpInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInformation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInformation.Controls.Add(this.pbLogo, 0, 0);
            this.tlpInformation.Controls.Add(this.alblSpecialText1, 1, 0);
            this.tlpInformation.Controls.Add(this.alblSpecialText2, 1, 1);
            this.tlpInformation.Controls.Add(this.alblSpecialText3, 1, 2);
            this.tlpInformation.Controls.Add(this.alblQuestionFor, 0, 3);
            this.tlpInformation.Controls.Add(this.panel1, 2, 0);
            this.tlpInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpInformation.Location = new System.Drawing.Point(10, 10);
            this.tlpInformation.Margin = new System.Windows.Forms.Padding(0);
            this.tlpInformation.Name = "tlpInformation";
            this.tlpInformation.RowCount = 4;
            this.tlpInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpInformation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpInformation.Size = new System.Drawing.Size(980, 122);
            this.tlpInformation.TabIndex = 1;
            // 
            // pbLogo
            // 
            this.pbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogo.Location = new System.Drawing.Point(0, 0);
            this.pbLogo.Margin = new System.Windows.Forms.Padding(0);
            this.pbLogo.Name = "pbLogo";
            this.tlpInformation.SetRowSpan(this.pbLogo, 3);
            this.pbLogo.Size = new System.Drawing.Size(245, 90);
            this.pbLogo.TabIndex = 0;
            this.pbLogo.TabStop = false;
            // 
            // alblSpecialText1
            // 
            this.alblSpecialText1.BackColor = System.Drawing.Color.Transparent;
            this.alblSpecialText1.BorderWidth = 1f;
            this.alblSpecialText1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblSpecialText1.Font = new System.Drawing.Font("Arial", 19f);
            this.alblSpecialText1.ForeColor = System.Drawing.Color.Yellow;
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems1.iPoint = new float[] {
        0f,
        0.5f,
        1f};
            this.alblSpecialText1.ForeColorBlend = cBlendItems1;
            this.alblSpecialText1.Glow = 8;
            this.alblSpecialText1.GlowColor = System.Drawing.Color.Olive;
            this.alblSpecialText1.Location = new System.Drawing.Point(245, 0);
            this.alblSpecialText1.Margin = new System.Windows.Forms.Padding(0);
            this.alblSpecialText1.MouseOver = false;
            this.alblSpecialText1.Name = "alblSpecialText1";
            this.alblSpecialText1.PulseSpeed = 25;
            this.alblSpecialText1.Size = new System.Drawing.Size(490, 30);
            this.alblSpecialText1.TabIndex = 1;
            this.alblSpecialText1.Text = "SPECIAL TEXT IS SHOWN HERE";
            this.alblSpecialText1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblSpecialText2
            // 
            this.alblSpecialText2.BackColor = System.Drawing.Color.Transparent;
            this.alblSpecialText2.BorderWidth = 1f;
            this.alblSpecialText2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblSpecialText2.Font = new System.Drawing.Font("Arial", 19f);
            this.alblSpecialText2.ForeColor = System.Drawing.Color.Yellow;
            gLabel.cBlendItems cBlendItems2 = new gLabel.cBlendItems();
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            cBlendItems2.iPoint = new float[] {
        0f,
        1f};
            this.alblSpecialText2.ForeColorBlend = cBlendItems2;
            this.alblSpecialText2.Glow = 8;
            this.alblSpecialText2.GlowColor = System.Drawing.Color.Olive;
            this.alblSpecialText2.Location = new System.Drawing.Point(245, 30);
            this.alblSpecialText2.Margin = new System.Windows.Forms.Padding(0);
            this.alblSpecialText2.MouseOver = false;
            this.alblSpecialText2.Name = "alblSpecialText2";
            this.alblSpecialText2.PulseSpeed = 25;
            this.alblSpecialText2.Size = new System.Drawing.Size(490, 30);
            this.alblSpecialText2.TabIndex = 1;
            this.alblSpecialText2.Text = "SPECIAL TEXT IS SHOWN HERE";
            this.alblSpecialText2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblSpecialText3
            // 
            this.alblSpecialText3.BackColor = System.Drawing.Color.Transparent;
            this.alblSpecialText3.BorderWidth = 1f;
            this.alblSpecialText3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblSpecialText3.Font = new System.Drawing.Font("Arial", 19f);
            this.alblSpecialText3.ForeColor = System.Drawing.Color.Yellow;
            gLabel.cBlendItems cBlendItems3 = new gLabel.cBlendItems();
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.White,
        System.Drawing.Color.White};
            cBlendItems3.iPoint = new float[] {
        0f,
        1f};
            this.alblSpecialText3.ForeColorBlend = cBlendItems3;
            this.alblSpecialText3.Glow = 8;
            this.alblSpecialText3.GlowColor = System.Drawing.Color.Olive;
            this.alblSpecialText3.Location = new System.Drawing.Point(245, 60);
            this.alblSpecialText3.Margin = new System.Windows.Forms.Padding(0);
            this.alblSpecialText3.MouseOver = false;
            this.alblSpecialText3.Name = "alblSpecialText3";
            this.alblSpecialText3.PulseSpeed = 25;
            this.alblSpecialText3.Size = new System.Drawing.Size(490, 30);
            this.alblSpecialText3.TabIndex = 1;
            this.alblSpecialText3.Text = "SPECIAL TEXT IS SHOWN HERE";
            this.alblSpecialText3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alblQuestionFor
            // 
            this.alblQuestionFor.BackColor = System.Drawing.Color.Transparent;
            this.alblQuestionFor.BorderWidth = 1f;
            this.tlpInformation.SetColumnSpan(this.alblQuestionFor, 3);
            this.alblQuestionFor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblQuestionFor.Font = new System.Drawing.Font("Arial", 20f, System.Drawing.FontStyle.Italic);
            this.alblQuestionFor.ForeColor = System.Drawing.Color.White;
            gLabel.cBlendItems cBlendItems4 = new gLabel.cBlendItems();
            cBlendItems4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems4.iPoint = new float[] {
        0f,
        0.5f,
        1f};
            this.alblQuestionFor.ForeColorBlend = cBlendItems4;
            this.alblQuestionFor.Glow = 0;
            this.alblQuestionFor.GlowColor = System.Drawing.Color.Black;
            this.alblQuestionFor.Location = new System.Drawing.Point(0, 90);
            this.alblQuestionFor.Margin = new System.Windows.Forms.Padding(0);
            this.alblQuestionFor.MouseOver = false;
            this.alblQuestionFor.Name = "alblQuestionFor";
            this.alblQuestionFor.PulseSpeed = 25;
            this.alblQuestionFor.Size = new System.Drawing.Size(980, 32);
            this.alblQuestionFor.TabIndex = 2;
            this.alblQuestionFor.Text = "Question for:";
            this.alblQuestionFor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(735, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.tlpInformation.SetRowSpan(this.panel1, 3);
            this.panel1.Size = new System.Drawing.Size(245, 90);
            this.panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.alblDisplay, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.alblQuestionNo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.alblShowTimer, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.44444F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.77778F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.77778F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(245, 90);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // alblDisplay
            // 
            this.alblDisplay.BackColor = System.Drawing.Color.Transparent;
            this.alblDisplay.BorderWidth = 1f;
            this.alblDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblDisplay.Font = new System.Drawing.Font("Arial", 13f);
            this.alblDisplay.ForeColor = System.Drawing.Color.White;
            gLabel.cBlendItems cBlendItems5 = new gLabel.cBlendItems();
            cBlendItems5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems5.iPoint = new float[] {
        0f,
        0.5f,
        1f};
            this.alblDisplay.ForeColorBlend = cBlendItems5;
            this.alblDisplay.Glow = 8;
            this.alblDisplay.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblDisplay.GlowState = false;
            this.alblDisplay.Location = new System.Drawing.Point(0, 0);
            this.alblDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.alblDisplay.MouseOver = false;
            this.alblDisplay.Name = "alblDisplay";
            this.alblDisplay.PulseSpeed = 25;
            this.alblDisplay.Size = new System.Drawing.Size(245, 21);
            this.alblDisplay.TabIndex = 6;
            this.alblDisplay.Text = "Showing Question No.";
            this.alblDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // alblQuestionNo
            // 
            this.alblQuestionNo.BackColor = System.Drawing.Color.Transparent;
            this.alblQuestionNo.BorderWidth = 1f;
            this.alblQuestionNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblQuestionNo.Font = new System.Drawing.Font("Arial", 16f);
            this.alblQuestionNo.ForeColor = System.Drawing.Color.White;
            gLabel.cBlendItems cBlendItems6 = new gLabel.cBlendItems();
            cBlendItems6.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems6.iPoint = new float[] {
        0f,
        0.5f,
        1f};
            this.alblQuestionNo.ForeColorBlend = cBlendItems6;
            this.alblQuestionNo.Glow = 8;
            this.alblQuestionNo.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblQuestionNo.GlowState = false;
            this.alblQuestionNo.Location = new System.Drawing.Point(0, 21);
            this.alblQuestionNo.Margin = new System.Windows.Forms.Padding(0);
            this.alblQuestionNo.MouseOver = false;
            this.alblQuestionNo.Name = "alblQuestionNo";
            this.alblQuestionNo.PulseSpeed = 25;
            this.alblQuestionNo.Size = new System.Drawing.Size(245, 25);
            this.alblQuestionNo.TabIndex = 5;
            this.alblQuestionNo.Text = "0 of 0";
            this.alblQuestionNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // alblShowTimer
            // 
            this.alblShowTimer.BackColor = System.Drawing.Color.Transparent;
            this.alblShowTimer.BorderWidth = 1f;
            this.alblShowTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblShowTimer.Font = new System.Drawing.Font("Arial", 27f);
            this.alblShowTimer.ForeColor = System.Drawing.Color.White;
            gLabel.cBlendItems cBlendItems7 = new gLabel.cBlendItems();
            cBlendItems7.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems7.iPoint = new float[] {
        0f,
        0.5f,
        1f};
            this.alblShowTimer.ForeColorBlend = cBlendItems7;
            this.alblShowTimer.Glow = 0;
            this.alblShowTimer.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblShowTimer.GlowState = false;
            this.alblShowTimer.Location = new System.Drawing.Point(0, 46);
            this.alblShowTimer.Margin = new System.Windows.Forms.Padding(0);
            this.alblShowTimer.MouseOver = false;
            this.alblShowTimer.Name = "alblShowTimer";
            this.alblShowTimer.PulseSpeed = 25;
            this.alblShowTimer.Size = new System.Drawing.Size(245, 44);
            this.alblShowTimer.TabIndex = 4;
            this.alblShowTimer.Text = "15";
            this.alblShowTimer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timerShowDemo
            // 
            this.timerShowDemo.Tick += new System.EventHandler(this.timerShowDemo_Tick);
            // 
            // pnlLadder
            // 
            this.pnlLadder.AutoScroll = true;
            this.pnlLadder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlLadder.BackColor = System.Drawing.Color.Black;
            this.pnlLadder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLadder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLadder.Location = new System.Drawing.Point(645, 132);
            this.pnlLadder.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLadder.Name = "pnlLadder";
            this.pnlLadder.Size = new System.Drawing.Size(345, 458);
            this.pnlLadder.TabIndex = 3;
            // 
            // pnlTrivia
            // 
            this.pnlTrivia.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTrivia.BackColor = System.Drawing.Color.Black;
            this.pnlTrivia.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTrivia.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTrivia.Location = new System.Drawing.Point(10, 132);
            this.pnlTrivia.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTrivia.Name = "pnlTrivia";
            this.pnlTrivia.Size = new System.Drawing.Size(635, 458);
            this.pnlTrivia.TabIndex = 2;
            // 
            // timerCloseDemo
            // 
            this.timerCloseDemo.Tick += new System.EventHandler(this.timerCloseDemo_Tick);
            // 
            // timerSummary
            // 
            this.timerSummary.Tick += new System.EventHandler(this.timerSummary_Tick);
            // 
            // SecondaryScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.pnlLadder);
            this.Controls.Add(this.pnlTrivia);
            this.Controls.Add(this.tlpInformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmSecondaryScreen";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowInTaskbar = false;
            this.Text = "Player Screen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSecondaryScreen_Load);
            this.Resize += new System.EventHandler(this.frmSecondaryScreen_Resize);
            this.tlpInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    #endregion

    /// <summary>
    /// Read by GetQuestionCount when it builds the "n of m" counter text, so it must be set before
    /// TextVisibilityForPlayers(true) for the counter to be current.
    /// </summary>
    public int QuestionNo = 0;
        private TableLayoutPanel tlpInformation;
        private AutoLabel alblSpecialText1;
        private PictureBox pbLogo;
        private AutoLabel alblSpecialText2;
        private AutoLabel alblSpecialText3;
        private Panel pnlLadder;
        private Panel pnlTrivia;
        private AutoLabel alblQuestionFor;
        private Timer timerShowDemo;
        private Timer timerCloseDemo;
        private Timer timerSummary;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private AutoLabel alblDisplay;
        private AutoLabel alblQuestionNo;
        private AutoLabel alblShowTimer;
        /// <summary>
        /// Resolved paths of the background and logo images; applySettings recomputes both each
        /// time it runs.
        /// </summary>
        private string PlayerBackgroundURL = "";
        private string LogoImageURL = "";
        private string CheckFile = "";
        /// <summary>
        /// Set by getFormToFocus and typed dynamic so Focus() can be called on whichever form type
        /// was found; null until a matching form is seen.
        /// </summary>
        private dynamic formToFocus = null;
        public SecondaryScreen()
        {
            InitializeComponent();
        }
        #region "Properties"
        /// <summary>
        /// Reads and writes the whole text of the bottom header row, so an assigned value replaces
        /// the "Question for:" text rather than being appended to it.
        /// </summary>
        public string SetPlayerName
        {
            get
            {
                return alblQuestionFor.Text;
            }
            set
            {
                alblQuestionFor.Text = value;
            }
        }
        public ucShowTriviaInText GetSet_ucShowTriviaInText
        {
            get
            {
                ucShowTriviaInText triviaInText;
                // Takes only the first child of the trivia panel. An empty panel or a child of
                // another type throws inside the try, and the getter then returns null.
                try
                {
                    triviaInText = (ucShowTriviaInText)pnlTrivia.Controls[0];
                }
                catch
                {
                    triviaInText = null;
                }
                return triviaInText;
            }
            set
            {
                // The assigned value is ignored and a fresh control is created and docked. Because
                // the getter reads only the first child, ClearTrivia should run before assigning,
                // or the getter keeps returning the older control.
                ucShowTriviaInText newTriviaInText = new ucShowTriviaInText();
                newTriviaInText.Dock = DockStyle.Fill;
                pnlTrivia.Controls.Add(newTriviaInText);
                pnlTrivia.Refresh();
            }
        }
        public ucShowTriviaInFlash GetSet_ucShowTriviaInFlash
        {
            get
            {
                ucShowTriviaInFlash triviaInFlash;
                try
                {
                    triviaInFlash = (ucShowTriviaInFlash)pnlTrivia.Controls[0];
                }
                catch
                {
                    triviaInFlash = null;
                }
                return triviaInFlash;
            }
            set
            {
                // Same pattern as the text variant: the value is ignored, and the new control is
                // only returned by the getter if the panel was empty beforehand.
                ucShowTriviaInFlash newTriviaInFlash = new ucShowTriviaInFlash();
                newTriviaInFlash.Dock = DockStyle.Fill;
                pnlTrivia.Controls.Add(newTriviaInFlash);
                pnlTrivia.Refresh();
            }
        }
        #endregion

        private void frmSecondaryScreen_Load(System.Object sender, System.EventArgs e)
        {
            // Settings are applied before the trial timers start, so the background, logo and
            // special text are in place before any demo can be shown.
            applySettings();
            
            if (GlobalVariables.IsTrial == true)
            {
                timerShowDemo.GetLifetimeService();
                if (GlobalVariables.isTest)
                { //Testing
                    // Delay before the demo appears: 10 s in test mode, 30 s otherwise. The close
                    // timer set below keeps the demo up for 3 s.
                    timerShowDemo.Interval = 10000;
                }
                else
                {
                    timerShowDemo.Interval = 30000;
                }

                timerShowDemo.Enabled = true;
                timerShowDemo.Start();

                timerCloseDemo.GetLifetimeService();
                timerCloseDemo.Interval = 3000;
            }
            alblShowTimer.Text = "";
            
        }
        /// <summary>
        /// Can be called again after settings change, because every font, color, image and text it
        /// sets is re-read from GlobalVariables.
        /// </summary>
        public void applySettings()
        {
            PlayerBackgroundURL = Path.Combine(GlobalVariables.CustomImages, GlobalVariables.PlayerBackGround);
            LogoImageURL = Path.Combine(GlobalVariables.CustomImages, GlobalVariables.GameLogoImage);
            alblSpecialText1.Font = new Font(GlobalVariables.SpecialTextFontFamily, GlobalVariables.SpecialTextFontSize, GlobalVariables.SpecialTextFontStyle());
            alblSpecialText1.ForeColor = GlobalVariables.SpecialTextFontColor;
            alblSpecialText2.Font = new Font(GlobalVariables.SpecialTextFontFamily, GlobalVariables.SpecialTextFontSize, GlobalVariables.SpecialTextFontStyle());
            alblSpecialText2.ForeColor = GlobalVariables.SpecialTextFontColor;
            alblSpecialText3.Font = new Font(GlobalVariables.SpecialTextFontFamily, GlobalVariables.SpecialTextFontSize, GlobalVariables.SpecialTextFontStyle());
            alblSpecialText3.ForeColor = GlobalVariables.SpecialTextFontColor;

            alblDisplay.Font = new Font(GlobalVariables.QuestionNoTextFontFamily, GlobalVariables.QuestionNoTextFontSize, GlobalVariables.QuestionNoTextFontStyle());
            alblDisplay.ForeColor = GlobalVariables.QuestionNoTextFontColor;
            alblQuestionNo.Font = new Font(GlobalVariables.QuestionNoTextFontFamily, GlobalVariables.QuestionNoTextFontSize, GlobalVariables.QuestionNoTextFontStyle());
            alblQuestionNo.ForeColor = GlobalVariables.QuestionNoTextFontColor;

            // An image path is used as stored if that file exists; otherwise the same file name is
            // looked up in the Defaults folder. For example, a missing "C:\pics\bg.jpg" becomes
            // Defaults\bg.jpg. Image.FromFile keeps the file open until the image is disposed.
            CheckFile = GlobalVariables.PlayerBackGround;
            if (File.Exists(CheckFile))
            {
                PlayerBackgroundURL = CheckFile;
            }
            else
            {
                PlayerBackgroundURL = Path.Combine(GlobalVariables.Defaults, Path.GetFileName(GlobalVariables.PlayerBackGround));
            }
            BackgroundImage = Image.FromFile(PlayerBackgroundURL);
            BackgroundImageLayout = ImageLayout.Stretch;

            CheckFile = GlobalVariables.GameLogoImage;
            if (File.Exists(CheckFile))
            {
                LogoImageURL = CheckFile;
            }
            else
            {
                LogoImageURL = Path.Combine(GlobalVariables.Defaults, Path.GetFileName(GlobalVariables.GameLogoImage));
            }

            pbLogo.Image = Image.FromFile(LogoImageURL);
            pbLogo.SizeMode = PictureBoxSizeMode.Zoom;

            // In trial mode the stored special text is always replaced by a fixed notice.
            // Otherwise any text containing "demo" in any letter case is replaced by a fixed
            // title, and other text is kept.
            string sText = GlobalVariables.SpecialTextString;
            if (!GlobalVariables.IsTrial)
            {
                if (sText.ToLower().Contains("demo"))
                {
                    sText = "Trivia Ladder Pro";
                }
                else
                {
                    sText = (sText == null ? "" : sText);
                }
            }
            else if (GlobalVariables.IsTrial)
            {
                sText = "This DEMO software is brought to you by MelleLix. www.mellelix.com.";
            }
            splitSpecialText(sText);
        }

        /// <summary>
        /// Spreads the words over three centered lines with roughly a third on the first and last
        /// lines and the remainder on the middle line. One to three words go entirely on the middle
        /// line, and every word is appended with a trailing space.
        /// </summary>
        private void splitSpecialText(string textString)
        {
            alblSpecialText1.Text = "";
            alblSpecialText2.Text = "";
            alblSpecialText3.Text = "";
            // Splits on single spaces only, so double spaces produce empty entries that count as
            // words; an empty string yields one empty word and goes to the middle line.
            string[] sText = textString.Split(' ');

            int length = sText.Length;
            if (length > 0 && length <= 3)
            {
                alblSpecialText2.Text = textString;
            }
            else if (length > 3)
            {
                // Rounds words/3 to two places and uses the fraction to size the middle line. For
                // 7 words, 2.33 gives lines of 2, 3 and 2. For 8 words, 2.67 gives 2, 4 and 2. For
                // 6 words, the result 2 has no fraction, decVal becomes "0" and the lines are 2, 2
                // and 2.
                decimal rVal = (decimal)length / 3;
                rVal = Decimal.Round(rVal, 2);
                // InvariantCulture guarantees a '.' separator, so the split still finds the
                // fraction on systems whose culture uses a comma.
                string[] decParts = rVal.ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.');
                string decVal = decParts.Length > 1 ? decParts[1] : "0";

                int n = 0,
                middleLineWords,
                cntr,
                cn;

                if (Convert.ToInt32(decVal) == 33)
                {
                    middleLineWords = (int)rVal + 1;
                }
                else if (Convert.ToInt32(decVal) == 67)
                {
                    middleLineWords = (int)rVal + 2;
                }
                else
                {
                    middleLineWords = (int)rVal;
                }

                cntr = 0;
                // n is the running word index shared by all three loops; the first and last loops
                // each take (int)rVal words and the middle loop takes middleLineWords. The three
                // counts always add up to the word count, so sText[n] stays in range.
                for (cn = (int)rVal; cn-- > 0;)
                {
                    alblSpecialText1.Text = alblSpecialText1.Text + sText[cntr] + " ";
                    n++;
                    cntr = n;
                }

                for (cn = middleLineWords; cn-- > 0;)
                {
                    alblSpecialText2.Text = alblSpecialText2.Text + sText[n] + " ";
                    n++;
                }

                for (cn = (int)rVal; cn-- > 0;)
                {
                    alblSpecialText3.Text = alblSpecialText3.Text + sText[n] + " ";
                    n++;
                }
            }
        }

        /// <summary>
        /// The counter label's visibility only changes while no game is running. Passing true also
        /// reloads the question count from the trivia file, whether or not a game is on.
        /// </summary>
        public void TextVisibilityForPlayers(bool Status)
        {
            if (GlobalVariables.GameON == false)
            {
                alblQuestionNo.Visible = Status;
            }
            if (Status)
            {
                GetQuestionCount();
            }
        }
        /// <summary>
        /// Loads the whole trivia XML on each call; a missing or malformed file throws to the
        /// caller, because nothing here catches it.
        /// </summary>
        private void GetQuestionCount()
        {
            string filePath = Path.Combine(GlobalVariables.TriviaPath, GlobalVariables.PlayingTriviaFile);

            XmlDocument xmlTriviaDoc = new XmlDocument();
            xmlTriviaDoc.Load(filePath);
            // The root element name is taken from the file name with spaces replaced by
            // underscores. For example, "World History.xml" gives "/World_History/Questions", and
            // the count is the number of Questions elements directly under that root.
            string xPath = "/" + Path.GetFileNameWithoutExtension(filePath).Replace(" ", "_") + "/Questions";
            XmlNodeList nodeListQuestions = xmlTriviaDoc.SelectNodes(xPath);
            int QuestionCount = nodeListQuestions.Count;
            alblQuestionNo.Text = QuestionNo.ToString() + " of " + QuestionCount.ToString();
        }

        /// <summary>
        /// Splits the form by percentages. At 1920x1080 the header becomes 216 px high, the trivia
        /// panel Convert.ToInt32(1219.2) = 1219 px wide and the ladder panel 662 px wide.
        /// </summary>
        private void frmSecondaryScreen_Resize(System.Object sender, System.EventArgs e)
        {
            tlpInformation.Height = Height * 20 / 100;
            pnlTrivia.Width = Convert.ToInt32(Width * 63.5 / 100);
            pnlLadder.Width = Convert.ToInt32(Width * 34.5 / 100);
        }

        /// <summary>
        /// Runs once per start: the timer stops itself. This form is disabled while the demo is up,
        /// and focus is handed to another open game form before and after the demo is shown.
        /// </summary>
        private void timerShowDemo_Tick(System.Object sender, System.EventArgs e)
        {
            Enabled = false;
            getFormToFocus();
            formToFocus.Focus();

            timerShowDemo.Stop();
            timerShowDemo.Enabled = false;
            int screenCount = Screen.AllScreens.Length;

            // Outside test mode the demo only appears with more than one monitor, maximized on the
            // first non-primary screen. In test mode it opens at its default position on any
            // setup.
            if (!GlobalVariables.isTest && screenCount > 1)
            {
                Demo d = new Demo();
                d.StartPosition = FormStartPosition.Manual;
                d.Bounds = Screen.AllScreens.First(S => !S.Primary).Bounds;
                d.WindowState = FormWindowState.Maximized;
                d.Show(this);
            }
            else if (GlobalVariables.isTest)
            {
                Demo d = new Demo();
                d.Show(this);
            }
            formToFocus.Focus();
            // The 3-second close timer is started even when no Demo was created.
            timerCloseDemo.Enabled = true;
            timerCloseDemo.Start();
        }

        /// <summary>
        /// One-shot as well. It re-enables the form that owns the demo (this form, via Show(this)),
        /// then closes and disposes the first open Demo. Any exception is swallowed.
        /// </summary>
        private void timerCloseDemo_Tick(System.Object sender, System.EventArgs e)
        {
            timerCloseDemo.Stop();
            timerCloseDemo.Enabled = false;
            try
            {
                FormCollection fc = Application.OpenForms;
                foreach (Form f in fc)
                {
                    if (f is Demo)
                    {
                        Demo d = (Demo)f;
                        d.Owner.Enabled = true;
                        d.Close();
                        d.Dispose();
                        // Leaving the loop right after Close matters, because closing removes the
                        // form from OpenForms and continuing the enumeration over the changed
                        // collection would throw.
                        break;
                    }
                }
            }
            catch
            {
            }
        }

        #region " Methods "
        /// <summary>
        /// For the text display, media playback is stopped and its player released before the
        /// control itself is disposed. The panel is cleared afterwards so that a following GetSet_
        /// assignment becomes the first child again.
        /// </summary>
        public void ClearTrivia()
        {
            if (pnlTrivia.Controls.Count > 0)
            {

                if (pnlTrivia.Controls[0] is ucShowTriviaInText)
                {
                    GetSet_ucShowTriviaInText.MediaStop();
                    GetSet_ucShowTriviaInText.DisposeMediaPlayer();
                    GetSet_ucShowTriviaInText.Dispose();
                }
                else if (pnlTrivia.Controls[0] is ucShowTriviaInFlash)
                {
                    GetSet_ucShowTriviaInFlash.Dispose();
                }
                pnlTrivia.Controls.Clear();
            }
        }
        public void ShowLadderScreen(Image image)
        {
            // Both ladder methods only swap the panel's stretched background. The previous image
            // is detached here but not disposed, so the caller keeps ownership of image objects.
            pnlLadder.BackgroundImage = null;
            pnlLadder.BackgroundImage = image;
            pnlLadder.BackgroundImageLayout = ImageLayout.Stretch;
        }
        public void ShowVisualIdentifierScreen(Image image)
        {
            pnlLadder.BackgroundImage = null;
            pnlLadder.BackgroundImage = image;
            pnlLadder.BackgroundImageLayout = ImageLayout.Stretch;
        }
        /// <summary>
        /// Each call creates its own one-second timer and captures TimerCnt in the closure. With a
        /// delay of 3 the label shows 3, 2, 1 and 0, and on the tick that shows 0 the text is
        /// cleared and the timer disposed. A delay of 0 or less clears the text on the first tick.
        /// Overlapping calls run separate timers that write to the same label.
        /// </summary>
        public void ShowNextQuestionIn()
        {
            int TimerCnt = GlobalVariables.ShowNextQuestionDelay;
            int counter = 1;
            Timer tm = new Timer();
            tm.Interval = 1000;
            tm.Enabled = true;
            tm.Start();

            // The handler is attached after Start, which is safe because ticks are delivered
            // through the UI message loop only after this method returns.
            tm.Tick += delegate(object sender, System.EventArgs e)
            {
                alblShowTimer.Text = "Next Question in " + TimerCnt.ToString() + " Secs.";
                if (TimerCnt <= 0)
                {
                    tm.Stop();
                    alblShowTimer.Text = "";
                    tm.Enabled = false;
                    tm.Dispose();
                }
                alblShowTimer.Refresh();
                TimerCnt = TimerCnt - counter;
            };
        }

        /// <summary>
        /// summaryElapsed is not reset here; it returns to 0 when a countdown finishes or when
        /// isCountDownToSummaryTimerEnabled is assigned.
        /// </summary>
        public void StartSummaryScreenCountDown()
        {
            timerSummary.Interval = 1000;
            summaryDelay = GlobalVariables.ShowSummaryScreenAfter; // the setting as it is now (the options tab changes it during the session)
            timerSummary.Enabled = true;
            timerSummary.Start();
        }

        /// <summary>
        /// In test mode the summary opens at its default position. Outside test mode it opens only
        /// when a second monitor exists, maximized on the first non-primary screen, and with a
        /// single monitor nothing is shown. Both windows are owned by this form.
        /// </summary>
        public void ShowSummaryScreen(string CorrectAnswerChar, string CorrectAnswerText, List<List<string>> SummaryData)
        {
            int screenCount = Screen.AllScreens.Length;

            if (GlobalVariables.isTest)
            {
                SummaryScreen2 s2 = new SummaryScreen2();
                s2.CorrectAnswerChar = CorrectAnswerChar;
                s2.CorrectAnswerText = CorrectAnswerText;
                s2.SummaryData = SummaryData;
                s2.Show(this);
            }
            else if (!GlobalVariables.isTest && screenCount > 1)
            {


                SummaryScreen2 s2 = new SummaryScreen2();
                s2.CorrectAnswerChar = CorrectAnswerChar;
                s2.CorrectAnswerText = CorrectAnswerText;
                s2.SummaryData = SummaryData;
                s2.StartPosition = FormStartPosition.Manual;
                s2.Bounds = Screen.AllScreens.First(S => !S.Primary).Bounds;
                s2.WindowState = FormWindowState.Maximized;
                s2.Show(this);
            }
        }

        /// <summary>
        /// The getter reports whether the demo timer is running. Assigning true stops and disables
        /// it, and assigning false enables and restarts it.
        /// </summary>
        public bool isDemoShowTimerEnabled
        {
            get { return timerShowDemo.Enabled; }
            set
            {
                if (value == true)
                {
                    timerShowDemo.Stop();
                    timerShowDemo.Enabled = false;
                }
                else if (value == false)
                {
                    timerShowDemo.Enabled = true;
                    timerShowDemo.Start();
                }
            }
        }

        /// <summary>
        /// Both media methods go through the text-display getter, so the trivia panel's first child
        /// must be a ucShowTriviaInText; otherwise the getter returns null and the call throws.
        /// </summary>
        public void StopMedia()
        {
            GetSet_ucShowTriviaInText.MediaStop();
        }

        public void RePlayVideoMedia(PathMedia media, TimeSpan StartTime, TimeSpan EndTime, float speed, int volume, bool isVideo, bool isMute,
                                    bool enableTimer)
        {
            GetSet_ucShowTriviaInText.VideoRePlay(media, StartTime, EndTime, speed, volume, isVideo, isMute, enableTimer);
        }

        /// <summary>
        /// The field initializer reads the setting when the form is built;
        /// StartSummaryScreenCountDown overwrites it with the value current at start time.
        /// </summary>
        private int summaryDelay = GlobalVariables.ShowSummaryScreenAfter;
        private int summaryElapsed = 0;
        /// <summary>
        /// Shows the seconds remaining, then counts the tick. For a delay of 5 the label shows 5,
        /// 4, 3 and 2; on the fifth tick "1" is replaced by an empty text before the refresh and
        /// the counter resets. A delay of 0 or less ends on the first tick.
        /// </summary>
        private void timerSummary_Tick(object sender, EventArgs e)
        {
            alblShowTimer.Text = (summaryDelay - summaryElapsed).ToString();
            summaryElapsed++;
            if (summaryElapsed >= summaryDelay)
            {
                timerSummary.Stop();
                alblShowTimer.Text = "";
                timerSummary.Enabled = false;
                summaryElapsed = 0;
            }
            alblShowTimer.Refresh();
        }
        /// <summary>
        /// Assigning true stops the timer and re-enables it, which restarts the one-second interval
        /// from zero and the countdown from the full summaryDelay already stored. Assigning false
        /// stops it. Either way the label is blanked and the elapsed count reset.
        /// </summary>
        public bool isCountDownToSummaryTimerEnabled
        {
            get { return timerSummary.Enabled; }
            set
            {
                if (value == true)
                {
                    timerSummary.Stop();
                    alblShowTimer.Text = "";
                    timerSummary.Enabled = true;
                }
                else if (value == false)
                {
                    timerSummary.Enabled = false;
                    alblShowTimer.Text = "";
                }
                summaryElapsed = 0;
            }
        }
        #endregion
    }
}
