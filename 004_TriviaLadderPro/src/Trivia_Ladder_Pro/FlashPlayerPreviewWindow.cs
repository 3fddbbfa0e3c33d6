/*
 * Shows a fixed-size window holding a single flash trivia control that fills it, so movies can be
 * played apart from the main interface; Escape or Alt+F4 pressed in that control closes the
 * window.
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
    /// This can be used to test movies in the flash player without using the ui/controls.
    /// </summary>
    public class FlashPlayerPreviewWindow : Form
    {
        /// <summary>
        /// Flash player copy to see what this does, resize this or play the movie at will.
        /// </summary>
        public ucShowTriviaInFlash ucSTIFExample;
        private System.ComponentModel.IContainer components = null;

        public FlashPlayerPreviewWindow()
        {
            this.InitializeComponent();
        }

        private void frmFlashPlayerPreview_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Alt+F4 needs both F4 and the Alt modifier, while Escape alone is enough; other keys are
        /// left alone.
        /// </summary>
        private void ucSTIFExample_KeyDown(object sender, KeyEventArgs e)
        {
            //we want to see these keys just in case sometimes.
            if ((e.KeyCode == Keys.F4 && e.Alt) || e.KeyCode == Keys.Escape)
                this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control docks to fill a 794 by 572 client area, and the fixed single border and
        /// disabled maximize box stop the window from being resized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashPlayerPreviewWindow));
            this.ucSTIFExample = new ucShowTriviaInFlash();
            this.SuspendLayout();
            // 
            // ucSTIFExample
            // 
            this.ucSTIFExample.BackColor = System.Drawing.Color.Transparent;
            this.ucSTIFExample.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSTIFExample.Location = new System.Drawing.Point(0, 0);
            this.ucSTIFExample.Margin = new System.Windows.Forms.Padding(0);
            this.ucSTIFExample.Name = "ucSTIFExample";
            this.ucSTIFExample.Size = new System.Drawing.Size(794, 572);
            this.ucSTIFExample.TabIndex = 12;
            this.ucSTIFExample.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucSTIFExample_KeyDown);
            // 
            // frmFlashPlayerPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.ucSTIFExample);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFlashPlayerPreview";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Flash Player Preview";
            this.Load += new System.EventHandler(this.frmFlashPlayerPreview_Load);
            this.ResumeLayout(false);
        }
    }
}
