/*
 * Asks the operator, once a player reaches the top, whether to declare a winner or keep playing,
 * and reports the choice through the public result string. Each button stores its prompt text in
 * result and closes the form. The closing handler refuses to close while result is still empty, so
 * the title-bar close and Alt+F4 are turned back until one of the two buttons has been used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Trivia_Ladder_Pro;
using Trivia_Ladder_Pro.AppCode;
using Trivia_Ladder_Pro.Properties;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Pops up when a player reaches the top.
    /// This allows the Ladder Trivia Operator to declare a winner or continue playing.
    /// </summary>
    public class frmAPlayerOnTop : Form
    {
        private Glass.GlassButton gbtnContinuePlaying;
        private Glass.GlassButton gbtnDeclareWinner;
        private Label lblInfo;
        private System.ComponentModel.IContainer components = null;
        private ToolTip toolTip1;

        /// <summary>
        /// Pulic info for return message.
        /// </summary>
        public string result = "";

        public frmAPlayerOnTop()
        {
            this.InitializeComponent();
        }

        private void frmAPlayerOnTop_Load(object sender, EventArgs e)
        {
            // Replaces the designer's placeholder text with the shared string resource.
            this.lblInfo.Text = StringResources.Information.PlayerReachedTheTop;
        }

        private void gbtnDeclareWinner_Click(object sender, EventArgs e)
        {
            this.result = StringResources.Prompts.DeclareWinner;
            this.Close();
        }

        private void gbtnContinuePlaying_Click(object sender, EventArgs e)
        {
            this.result = StringResources.Prompts.ContinuePlaying;
            this.Close();
        }

        private void frmAPlayerOnTop_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty result means neither button ran; Esc still closes because the continue
            // button is the CancelButton and its Click sets result before calling Close.
            if(result == "")
            {
                //message box about being closed, tell them to press continue or declare a winner first.
                MessageBox.Show(this, StringResources.Prompts.MustContinueOrDeclareBeforeContinuing,
                    GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAPlayerOnTop));
            this.gbtnContinuePlaying = new Glass.GlassButton();
            this.gbtnDeclareWinner = new Glass.GlassButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // gbtnContinuePlaying
            // 
            this.gbtnContinuePlaying.BackColor = System.Drawing.Color.MediumTurquoise;
            this.gbtnContinuePlaying.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnContinuePlaying.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnContinuePlaying.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbtnContinuePlaying.InnerBorderColor = System.Drawing.Color.Teal;
            this.gbtnContinuePlaying.Location = new System.Drawing.Point(221, 105);
            this.gbtnContinuePlaying.Name = "gbtnContinuePlaying";
            this.gbtnContinuePlaying.OuterBorderColor = System.Drawing.Color.Teal;
            this.gbtnContinuePlaying.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gbtnContinuePlaying.Size = new System.Drawing.Size(198, 37);
            this.gbtnContinuePlaying.TabIndex = 35;
            this.gbtnContinuePlaying.Text = "CONTINUE PLAYING";
            this.toolTip1.SetToolTip(this.gbtnContinuePlaying, "Click or Press Esc. to Continue Playing the Current Game");
            this.gbtnContinuePlaying.Click += new System.EventHandler(this.gbtnContinuePlaying_Click);
            // 
            // gbtnDeclareWinner
            // 
            this.gbtnDeclareWinner.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnDeclareWinner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnDeclareWinner.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnDeclareWinner.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gbtnDeclareWinner.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.gbtnDeclareWinner.Location = new System.Drawing.Point(12, 105);
            this.gbtnDeclareWinner.Name = "gbtnDeclareWinner";
            this.gbtnDeclareWinner.OuterBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.gbtnDeclareWinner.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnDeclareWinner.Size = new System.Drawing.Size(198, 37);
            this.gbtnDeclareWinner.TabIndex = 34;
            this.gbtnDeclareWinner.Text = "DECLARE WINNER";
            this.toolTip1.SetToolTip(this.gbtnDeclareWinner, "Click or Press Enter to Declare a Winnor.");
            this.gbtnDeclareWinner.Click += new System.EventHandler(this.gbtnDeclareWinner_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.Lime;
            this.lblInfo.Location = new System.Drawing.Point(12, 14);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(407, 78);
            this.lblInfo.TabIndex = 36;
            this.lblInfo.Text = "A player just made it to the top.  Declare the winner now or continue playing?";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAPlayerOnTop
            // 
            this.AcceptButton = this.gbtnDeclareWinner;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnContinuePlaying;
            this.gbtnContinuePlaying.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ClientSize = new System.Drawing.Size(431, 155);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.gbtnContinuePlaying);
            this.Controls.Add(this.gbtnDeclareWinner);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAPlayerOnTop";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Declare the winner now or continue playing?";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAPlayerOnTop_FormClosing);
            this.Load += new System.EventHandler(this.frmAPlayerOnTop_Load);
            this.ResumeLayout(false);
        }
    }
}
