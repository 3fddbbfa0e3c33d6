/*
 * Asks the user to find a media file that has gone missing and returns the new path through
 * MediaPath. The caller sets MediaType and MediaPath first, and each setter fills a placeholder in
 * one of the two labels. Browse opens a file picker whose filter and start folder follow MediaType
 * and TriviaFileName. It copies the pick into the read-only path box and ends the dialog with the
 * picker's result. On closing, a path that names no existing file needs confirmation and is then
 * blanked.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

using Trivia_Ladder_Pro;
using Trivia_Ladder_Pro.AppCode;
using Trivia_Ladder_Pro.Properties;
using gLabel;

namespace Trivia_Ladder_Pro
{
    public class LocateMissingMediaDialog : Form
    {
        /// <summary>
        /// Holds "Music", "Video" or "Image" when set by the caller or by a browse; any other value
        /// leaves the picker on filter index 0.
        /// </summary>
        private string mediaType;
        private string ThisTriviaFileName;
        private AutoLabel alblInformation;
        private AutoLabel alblMissingFileName;
        private Glass.GlassButton gbtnBrowse;
        private TextBox txtMediaPath;
        private Glass.GlassButton gbtnOK;
        private Glass.GlassButton gbtnCancel;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;

        public LocateMissingMediaDialog()
        {
            this.InitializeComponent();
        }

        private void frmGetMissingMedia_Load(object sender, EventArgs e)
        {
        }

        private void frmGetMissingMedia_Paint(object sender, PaintEventArgs e)
        {
            Trivia_Ladder_Pro.AppCode.Functions.GradientPainter(sender, e, Color.DarkRed, Color.Red, Color.Silver, 0);
        }

        private void frmGetMissingMedia_FormClosing(object sender, FormClosingEventArgs e)
        {
            // File.Exists is false for an empty path too, so closing without ever browsing also
            // triggers this prompt.
            if (!File.Exists(this.txtMediaPath.Text))
            {
                DialogResult dialogResult = MessageBox.Show(this, "File Still Missing! Do you want to exit like this?", Trivia_Ladder_Pro.AppCode.GlobalVariables.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // No keeps the dialog open; Yes clears the path, so callers reading MediaPath get
                // an empty string rather than the bad path.
                if (dialogResult == DialogResult.No)
                    e.Cancel = true;
                else
                    this.txtMediaPath.Text = "";
            }
        }

        public string MediaPath
        {
            get
            {
                return this.txtMediaPath.Text;
            }
            set
            {
                this.txtMediaPath.Text = value;
                // Replace fills the "FILE" placeholder only once: after the first set the label no
                // longer contains it, so later sets keep showing the first file name.
                this.alblMissingFileName.Text = this.alblMissingFileName.Text.Replace("FILE", Path.GetFileName(value));
            }
        }

        public string MediaType
        {
            get
            {
                return this.mediaType;
            }
            set
            {
                this.mediaType = value;
                // Fills the "<FILE>" placeholder, so "Music" gives "Please browse for missing
                // Music file..."; as with MediaPath, only the first set changes the label.
                this.alblInformation.Text = this.alblInformation.Text.Replace("<FILE>", value);
            }
        }

        public string TriviaFileName
        {
            get
            {
                return this.ThisTriviaFileName;
            }
            set
            {
                this.ThisTriviaFileName = value;
            }
        }

        private void gbtnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Choose a Media File";
            openFileDialog.FileName = Path.GetFileName(this.txtMediaPath.Text);
            openFileDialog.Filter = Trivia_Ladder_Pro.AppCode.GlobalVariables.GetFilter[0] + "|" + Trivia_Ladder_Pro.AppCode.GlobalVariables.GetFilter[1] + "|" + Trivia_Ladder_Pro.AppCode.GlobalVariables.GetFilter[2];
            openFileDialog.Multiselect = false;
            // Maps MediaType to a FilterIndex of 1, 2 or 3; any other type leaves 0.
            int filterIndex = 0;
            if (this.mediaType == "Music")
                filterIndex = 1;
            if (this.mediaType == "Video")
                filterIndex = 2;
            if (this.mediaType == "Image")
                filterIndex = 3;
            openFileDialog.FilterIndex = filterIndex;
            openFileDialog.RestoreDirectory = true;
            // Only these three names pick a starting folder; any other name leaves
            // InitialDirectory unset.
            switch (this.ThisTriviaFileName)
            {
                case "Media Picture BuzzIn":
                    openFileDialog.InitialDirectory = Trivia_Ladder_Pro.AppCode.GlobalVariables.ImagePath;
                    break;
                case "Media Songs BuzzIn":
                    openFileDialog.InitialDirectory = Trivia_Ladder_Pro.AppCode.GlobalVariables.MusicPath;
                    break;
                case "Media Video BuzzIn":
                    openFileDialog.InitialDirectory = Trivia_Ladder_Pro.AppCode.GlobalVariables.VideoPath;
                    break;
            }
            DialogResult dialogResult = openFileDialog.ShowDialog(this);
            openFileDialog.Dispose();
            if (dialogResult == DialogResult.OK)
                this.txtMediaPath.Text = openFileDialog.FileName;
            // Assigning the form's DialogResult closes a modal dialog, so a browse ends the dialog
            // whether the user picked a file or cancelled.
            this.DialogResult = dialogResult;
            if (this.DialogResult != DialogResult.OK)
                return;
            // The filter the user left selected overrides MediaType, so a later reader sees the
            // type of the file actually chosen; an index outside 1 to 3 keeps the old value.
            if (openFileDialog.FilterIndex == 1)
                this.mediaType = "Music";
            else if (openFileDialog.FilterIndex == 2)
            {
                this.mediaType = "Video";
            }
            else
            {
                if (openFileDialog.FilterIndex != 3)
                    return;
                this.mediaType = "Image";
            }
        }

        private void gbtnOK_Click(object sender, EventArgs e)
        {
            // Closing still passes through the FormClosing check, so OK with a missing file asks
            // for confirmation.
            this.Close();
        }

        private void gbtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            gLabel.cBlendItems cblendItems1 = new gLabel.cBlendItems();
            gLabel.cBlendItems cblendItems2 = new gLabel.cBlendItems();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LocateMissingMediaDialog));
            this.gbtnBrowse = new Glass.GlassButton();
            this.txtMediaPath = new TextBox();
            this.gbtnOK = new Glass.GlassButton();
            this.gbtnCancel = new Glass.GlassButton();
            this.toolTip1 = new ToolTip(this.components);
            this.alblMissingFileName = new AutoLabel();
            this.alblInformation = new AutoLabel();
            this.SuspendLayout();
            this.gbtnBrowse.BackColor = Color.Goldenrod;
            this.gbtnBrowse.Cursor = Cursors.Hand;
            this.gbtnBrowse.Image = Trivia_Ladder_Pro.Properties.Resources.Browse;
            this.gbtnBrowse.Location = new Point(532, 72);
            this.gbtnBrowse.Name = "gbtnBrowse";
            this.gbtnBrowse.Size = new Size(58, 49);
            this.gbtnBrowse.TabIndex = 1;
            this.toolTip1.SetToolTip((Control)this.gbtnBrowse, "Browse for missing file.");
            this.gbtnBrowse.Click += new EventHandler(this.gbtnBrowse_Click);
            this.txtMediaPath.BackColor = SystemColors.Window;
            this.txtMediaPath.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txtMediaPath.ForeColor = Color.FromArgb(0, 0, 192);
            this.txtMediaPath.Location = new Point(4, 72);
            this.txtMediaPath.Multiline = true;
            this.txtMediaPath.Name = "txtMediaPath";
            this.txtMediaPath.ReadOnly = true;
            this.txtMediaPath.Size = new Size(526, 49);
            this.txtMediaPath.TabIndex = 0;
            this.gbtnOK.BackColor = Color.Green;
            this.gbtnOK.Cursor = Cursors.Hand;
            this.gbtnOK.Image = Trivia_Ladder_Pro.Properties.Resources.Accept;
            this.gbtnOK.Location = new Point(472, 127);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new Size(58, 49);
            this.gbtnOK.TabIndex = 2;
            this.toolTip1.SetToolTip((Control)this.gbtnOK, "Click if media is restored.");
            this.gbtnOK.Click += new EventHandler(this.gbtnOK_Click);
            this.gbtnCancel.BackColor = Color.Maroon;
            this.gbtnCancel.Cursor = Cursors.Hand;
            this.gbtnCancel.DialogResult = DialogResult.Cancel;
            this.gbtnCancel.Image = Trivia_Ladder_Pro.Properties.Resources.Cancel;
            this.gbtnCancel.Location = new Point(532, 127);
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.Size = new Size(58, 49);
            this.gbtnCancel.TabIndex = 3;
            this.toolTip1.SetToolTip((Control)this.gbtnCancel, "Click if don't want to Restore.");
            this.gbtnCancel.Click += new EventHandler(this.gbtnCancel_Click);
            this.alblMissingFileName.BackColor = Color.Transparent;
            this.alblMissingFileName.BorderWidth = 1f;
            this.alblMissingFileName.Dock = DockStyle.Top;
            this.alblMissingFileName.FillType = gLabel.gLabel.eFillType.Solid;
            this.alblMissingFileName.FillTypeLinear = LinearGradientMode.Vertical;
            this.alblMissingFileName.Font = new Font("Arial", 13f);
            this.alblMissingFileName.ForeColor = Color.White;
            cblendItems1.iColor = new Color[3]
            {
        Color.AliceBlue,
        Color.RoyalBlue,
        Color.Navy
            };
            cblendItems1.iPoint = new float[3]
            {
        0.0f,
        0.5f,
        1f
            };
            this.alblMissingFileName.ForeColorBlend = cblendItems1;
            this.alblMissingFileName.Glow = 0;
            this.alblMissingFileName.GlowColor = Color.PowderBlue;
            this.alblMissingFileName.Location = new Point(0, 49);
            this.alblMissingFileName.MouseOver = false;
            this.alblMissingFileName.Name = "alblMissingFileName";
            this.alblMissingFileName.PulseSpeed = 25;
            this.alblMissingFileName.Size = new Size(594, 20);
            this.alblMissingFileName.TabIndex = 1;
            this.alblMissingFileName.Text = "<Missing File Name: FILE>";
            this.alblMissingFileName.TextAlign = ContentAlignment.MiddleLeft;
            this.alblInformation.BackColor = Color.Transparent;
            this.alblInformation.BorderWidth = 1f;
            this.alblInformation.Dock = DockStyle.Top;
            this.alblInformation.FillType = gLabel.gLabel.eFillType.Solid;
            this.alblInformation.FillTypeLinear = LinearGradientMode.Vertical;
            this.alblInformation.Font = new Font("Arial", 25f);
            this.alblInformation.ForeColor = Color.FromArgb(192, 64, 0);
            cblendItems2.iColor = new Color[3]
            {
        Color.AliceBlue,
        Color.RoyalBlue,
        Color.Navy
            };
            cblendItems2.iPoint = new float[3]
            {
        0.0f,
        0.5f,
        1f
            };
            this.alblInformation.ForeColorBlend = cblendItems2;
            this.alblInformation.Glow = 8;
            this.alblInformation.GlowColor = Color.DarkGray;
            this.alblInformation.Location = new Point(0, 0);
            this.alblInformation.MouseOver = false;
            this.alblInformation.Name = "alblInformation";
            this.alblInformation.PulseSpeed = 25;
            this.alblInformation.Size = new Size(594, 49);
            this.alblInformation.TabIndex = 0;
            this.alblInformation.Text = "Please browse for missing <FILE> file...";
            this.alblInformation.TextAlign = ContentAlignment.MiddleLeft;
            this.AcceptButton = this.gbtnOK;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.gbtnCancel;
            this.ClientSize = new Size(594, 182);
            this.Controls.Add((Control)this.gbtnCancel);
            this.Controls.Add((Control)this.gbtnOK);
            this.Controls.Add((Control)this.txtMediaPath);
            this.Controls.Add((Control)this.gbtnBrowse);
            this.Controls.Add((Control)this.alblMissingFileName);
            this.Controls.Add((Control)this.alblInformation);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGetMissingMedia";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Get Missing Media";
            this.FormClosing += new FormClosingEventHandler(this.frmGetMissingMedia_FormClosing);
            this.Load += new EventHandler(this.frmGetMissingMedia_Load);
            this.Paint += new PaintEventHandler(this.frmGetMissingMedia_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
