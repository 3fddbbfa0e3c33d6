/*
 * Hosts a font picker with family and size lists, bold, italic and underline boxes, and a color
 * button. Load fills both lists, and the public My* properties read or set the controls directly.
 * Changing the family, size, a style box or the color raises ProvideFontAndStyle with all six
 * current values. If the size text is not a whole number or no handler is attached, that exception
 * is swallowed and nothing is reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Trivia_Ladder_Pro
{
    public class ucFontStyleSelector : UserControl
    {
        /// <summary>
        /// Chooses which family names LoadFontFamily puts in the list; the default is
        /// LoadSystemFonts, the first member.
        /// </summary>
        public enum FontType
        {
            LoadSystemFonts,
            LoadFlashSupportedFonts,
        }

        private TableLayoutPanel tlpContainer;
        private Label label1;
        private Label label2;
        private CheckBox chkBold;
        private CheckBox chkItalic;
        private CheckBox chkUnderlined;
        private ComboBox cmbFontFamily;
        private ComboBox cmbFontSize;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label lblColor;
        private Button btnColor;
        private Label lblColorName;
        private Label label6;
        /// <summary>
        /// Stays null here, so Dispose skips it.
        /// </summary>
        private IContainer components = null;

        public ucFontStyleSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MyLoadFontType must be set before this runs, because the family list is built only here.
        /// The outer columns 0 and 6 and rows 0 and 4 are kept as 10-pixel margins.
        /// </summary>
        private void ucFontStyleSelector_Load(object sender, EventArgs e)
        {
            tlpContainer.ColumnStyles[0].Width = 10;
            tlpContainer.ColumnStyles[6].Width = 10;
            tlpContainer.RowStyles[0].Height = 10;
            tlpContainer.RowStyles[4].Height = 10;
            LoadFontFamily();
            LoadFontSize();
        }



        /// <summary>
        /// Appends names without clearing, so each Load adds another copy of the list.
        /// </summary>
        private void LoadFontFamily() {
            if (MyLoadFontType == FontType.LoadSystemFonts) { 
                // Installed families on this machine, one entry per family name.
                foreach (System.Drawing.FontFamily font in System.Drawing.FontFamily.Families)
                {
                    cmbFontFamily.Items.Add(font.Name);
                }



             
            }
            if (MyLoadFontType == FontType.LoadFlashSupportedFonts)
            {
                // Fixed names added as text; nothing checks that they are installed.
                List<string> FontList = new List<string>()
                { "A Charming Font Outline", "A Damn Mess", "Action Is Shaded JL", "Agency FB Bold", "Arial Bold", "Arial Bold Italic", "Arial Narrow", "Bertram LET Plain", "Blackadder ITC", "Bodoni MT Bold", "BoobToob", "Book Antiqua Bold", "Calibri Bold", "Century Gothic Bold", "Century Schoolbook Bold", "CHE LIVES!", "Cheesburger", "Cheri Liney", "Classical Garamond Bold ...", "Comic Sans MS Bold", "Consolas Bold", "Courier New Bold", "Dodger", "Elephant", "Franklin Gothic Book", "Garamond Bold", "Gargoyles Normal", "Haettenschweiler", "Impact", "Leonardo", "Oreos", "Oz Handicraft BT", "Planet Benson 2", "Preciosa", "Rockwell Bold", "Royal Acidbath", "Scramble", "Screen", "Scruff LET Plain:1.0", "Sketchy", "Star Jedi", "Stoney Billy", "Tahoma", "Times New Roman Bold", "Trebuchet MS Bold", "Twinkle", "Verdana Bold", "Vinque", "Vrinda"
                };

                foreach (var f in FontList)
                {
                    cmbFontFamily.Items.Add(f);
                }
            }
        }
        public FontType MyLoadFontType { get; set; }

        /// <summary>
        /// Adds "1" through "72", 72 entries. Typed text is still allowed, which is why callers
        /// convert it with Convert.ToInt32.
        /// </summary>
        private void LoadFontSize() {
            for (int i = 1; i <= 72; i++)
            {
                cmbFontSize.Items.Add( i.ToString());
            }
        }


        /// <summary>
        /// Text, not the selected item, so a typed name that is not in the list is returned as is.
        /// </summary>
        public string MyFontFamily {
            get { return cmbFontFamily.Text; }
            set {cmbFontFamily.Text= value; } 
        }
        public string MyFontSize
        {
            get { return cmbFontSize.Text; }
            set { cmbFontSize.Text = value; }
        }
        public bool MyFontIsBold
        {
            get { return chkBold.Checked; }
            set { chkBold.Checked = value; }
        }
        public bool MyFontIsItalic
        {
            get { return chkItalic.Checked; }
            set { chkItalic.Checked = value; }
        }
        public bool MyFontIsUnderlined
        {
            get { return chkUnderlined.Checked; }
            set { chkUnderlined.Checked = value; }
        }
        /// <summary>
        /// The color is kept as lblColor's background. Setting it updates the hidden hex label but
        /// does not raise ProvideFontAndStyle.
        /// </summary>
        public Color MyFontColor
        {
            get { return lblColor.BackColor; }
            set { lblColor.BackColor = value;
                // A color that is not a named color becomes hex, so R 255, G 128, B 0 gives
                // "#FF8000".
                lblColorName.Text = System.Drawing.ColorTranslator.ToHtml(value);
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            ColorDialog color = new ColorDialog();
            color.Color = lblColor.BackColor;
            // Cancel leaves the color unchanged and raises nothing.
            if (color.ShowDialog() == DialogResult.OK)
            {
                lblColor.BackColor = color.Color;
                lblColorName.Text = System.Drawing.ColorTranslator.ToHtml(color.Color);
                try
                {
                    ProvideFontAndStyle(cmbFontFamily.Text, Convert.ToInt32(cmbFontSize.Text), chkBold.Checked, chkItalic.Checked, chkUnderlined.Checked, lblColor.BackColor);
                }
                catch { }
            }
            // The dialog is created on each click and released here.
            color.Dispose();
        }

        /// <summary>
        /// Raised with family, size, bold, italic, underline and color. An empty or decimal size
        /// such as "12.5" makes Convert.ToInt32 throw, so the event is skipped.
        /// </summary>
        public event FontAndStyle ProvideFontAndStyle;
        public delegate void FontAndStyle(string FontFamilyString,int  FontSize,bool isBold,bool isItalic,bool isUnderlined,Color  FontColor);

        /// <summary>
        /// The event is raised first with the old style flags, and the boxes are adjusted
        /// afterwards.
        /// </summary>
        private void cmbFontFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ProvideFontAndStyle(cmbFontFamily.Text, Convert.ToInt32(cmbFontSize.Text), chkBold.Checked, chkItalic.Checked, chkUnderlined.Checked, lblColor.BackColor);
            }
            catch { }
            try
            {
                // An unknown or empty family name throws here. The catch then leaves the boxes as
                // they were.
                FontFamily ff = new FontFamily(cmbFontFamily.Text);
                if (ff.IsStyleAvailable(FontStyle.Bold))
                {
                    chkBold.Checked = chkBold.Checked;
                }
                else { chkBold.Checked = false; }
                if (ff.IsStyleAvailable(FontStyle.Italic))
                {
                    chkItalic.Checked = chkItalic.Checked;
                }
                else { chkItalic.Checked = false; }
                if (ff.IsStyleAvailable(FontStyle.Underline))
                {
                    chkUnderlined.Checked = chkUnderlined.Checked;
                }
                else { chkUnderlined.Checked = false; }

                //Disable if not available.

                chkBold.Checked = false;
                // All three boxes end up unchecked. Unchecking a box that was checked fires its
                // CheckedChanged, which raises the event again with the cleared flag.
                chkItalic.Checked = false;
                chkUnderlined.Checked = false;
                // A style the family does not offer cannot be chosen until another family is
                // picked.
                chkBold.Enabled = ff.IsStyleAvailable(FontStyle.Bold);
                chkItalic.Enabled = ff.IsStyleAvailable(FontStyle.Italic);
                chkUnderlined.Enabled = ff.IsStyleAvailable(FontStyle.Underline);
                // Release the family here, since one is created on every selection change.
                ff.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Fires only when an item is picked from the list. Typing a size raises nothing until
        /// another control changes.
        /// </summary>
        private void cmbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ProvideFontAndStyle(cmbFontFamily.Text, Convert.ToInt32(cmbFontSize.Text), chkBold.Checked, chkItalic.Checked, chkUnderlined.Checked, lblColor.BackColor);
            }
            catch { }
        }

        private void chkBold_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ProvideFontAndStyle(cmbFontFamily.Text, Convert.ToInt32(cmbFontSize.Text), chkBold.Checked, chkItalic.Checked, chkUnderlined.Checked, lblColor.BackColor);
            }
            catch { }
        }

        private void chkItalic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ProvideFontAndStyle(cmbFontFamily.Text, Convert.ToInt32(cmbFontSize.Text), chkBold.Checked, chkItalic.Checked, chkUnderlined.Checked, lblColor.BackColor);
            }
            catch { }
        }

        private void chkUnderlined_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ProvideFontAndStyle(cmbFontFamily.Text, Convert.ToInt32(cmbFontSize.Text), chkBold.Checked, chkItalic.Checked, chkUnderlined.Checked, lblColor.BackColor);
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a grid of 7 columns by 5 rows with fixed 10-pixel edges. Headings go in row 1,
        /// the family, size and style boxes in row 2, and the color label and swatch in row 3, with
        /// the button spanning columns 3 and 4. The hex name label is hidden, and every input
        /// control's event is wired to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContainer = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.chkBold = new CheckBox();
            this.chkItalic = new CheckBox();
            this.chkUnderlined = new CheckBox();
            this.cmbFontFamily = new ComboBox();
            this.cmbFontSize = new ComboBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.lblColor = new Label();
            this.btnColor = new Button();
            this.lblColorName = new Label();
            this.label6 = new Label();
            this.tlpContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContainer
            // 
            this.tlpContainer.BackColor = Color.Transparent;
            this.tlpContainer.ColumnCount = 7;
            this.tlpContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlpContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46.16935F));
            this.tlpContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.385F));
            this.tlpContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.14855F));
            this.tlpContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.14855F));
            this.tlpContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.14855F));
            this.tlpContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tlpContainer.Controls.Add(this.label1, 1, 1);
            this.tlpContainer.Controls.Add(this.label2, 2, 1);
            this.tlpContainer.Controls.Add(this.chkBold, 3, 2);
            this.tlpContainer.Controls.Add(this.chkItalic, 4, 2);
            this.tlpContainer.Controls.Add(this.chkUnderlined, 5, 2);
            this.tlpContainer.Controls.Add(this.cmbFontFamily, 1, 2);
            this.tlpContainer.Controls.Add(this.cmbFontSize, 2, 2);
            this.tlpContainer.Controls.Add(this.label3, 3, 1);
            this.tlpContainer.Controls.Add(this.label4, 4, 1);
            this.tlpContainer.Controls.Add(this.label5, 5, 1);
            this.tlpContainer.Controls.Add(this.lblColor, 2, 3);
            this.tlpContainer.Controls.Add(this.btnColor, 3, 3);
            this.tlpContainer.Controls.Add(this.lblColorName, 5, 3);
            this.tlpContainer.Controls.Add(this.label6, 1, 3);
            this.tlpContainer.Dock = DockStyle.Fill;
            this.tlpContainer.Location = new Point(0, 0);
            this.tlpContainer.Name = "tlpContainer";
            this.tlpContainer.RowCount = 5;
            this.tlpContainer.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlpContainer.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tlpContainer.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.tlpContainer.RowStyles.Add(new RowStyle(SizeType.Percent, 35F));
            this.tlpContainer.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tlpContainer.Size = new Size(500, 100);
            this.tlpContainer.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(13, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(215, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "Choose Font Family:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(234, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "Font Size:";
            // 
            // chkBold
            // 
            this.chkBold.AutoSize = true;
            this.chkBold.CheckAlign = ContentAlignment.MiddleCenter;
            this.chkBold.Dock = DockStyle.Fill;
            this.chkBold.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkBold.Location = new Point(314, 30);
            this.chkBold.Margin = new Padding(0);
            this.chkBold.Name = "chkBold";
            this.chkBold.Size = new Size(58, 32);
            this.chkBold.TabIndex = 2;
            this.chkBold.UseVisualStyleBackColor = true;
            this.chkBold.CheckedChanged += new EventHandler(this.chkBold_CheckedChanged);
            // 
            // chkItalic
            // 
            this.chkItalic.AutoSize = true;
            this.chkItalic.CheckAlign = ContentAlignment.MiddleCenter;
            this.chkItalic.Dock = DockStyle.Fill;
            this.chkItalic.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.chkItalic.Location = new Point(372, 30);
            this.chkItalic.Margin = new Padding(0);
            this.chkItalic.Name = "chkItalic";
            this.chkItalic.Size = new Size(58, 32);
            this.chkItalic.TabIndex = 3;
            this.chkItalic.UseVisualStyleBackColor = true;
            this.chkItalic.CheckedChanged += new EventHandler(this.chkItalic_CheckedChanged);
            // 
            // chkUnderlined
            // 
            this.chkUnderlined.AutoSize = true;
            this.chkUnderlined.CheckAlign = ContentAlignment.MiddleCenter;
            this.chkUnderlined.Dock = DockStyle.Fill;
            this.chkUnderlined.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.chkUnderlined.Location = new Point(430, 30);
            this.chkUnderlined.Margin = new Padding(0);
            this.chkUnderlined.Name = "chkUnderlined";
            this.chkUnderlined.Size = new Size(58, 32);
            this.chkUnderlined.TabIndex = 4;
            this.chkUnderlined.UseVisualStyleBackColor = true;
            this.chkUnderlined.CheckedChanged += new EventHandler(this.chkUnderlined_CheckedChanged);
            // 
            // cmbFontFamily
            // 
            this.cmbFontFamily.Dock = DockStyle.Fill;
            this.cmbFontFamily.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbFontFamily.FormattingEnabled = true;
            this.cmbFontFamily.Location = new Point(13, 33);
            this.cmbFontFamily.Name = "cmbFontFamily";
            this.cmbFontFamily.Size = new Size(215, 28);
            this.cmbFontFamily.TabIndex = 0;
            this.cmbFontFamily.SelectedIndexChanged += new EventHandler(this.cmbFontFamily_SelectedIndexChanged);
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.Dock = DockStyle.Fill;
            this.cmbFontSize.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbFontSize.FormattingEnabled = true;
            this.cmbFontSize.Location = new Point(234, 33);
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Size = new Size(77, 28);
            this.cmbFontSize.TabIndex = 1;
            this.cmbFontSize.SelectedIndexChanged += new EventHandler(this.cmbFontSize_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(317, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(52, 20);
            this.label3.TabIndex = 18;
            this.label3.Text = "B";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(375, 10);
            this.label4.Name = "label4";
            this.label4.Size = new Size(52, 20);
            this.label4.TabIndex = 19;
            this.label4.Text = "I";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(433, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(52, 20);
            this.label5.TabIndex = 19;
            this.label5.Text = "U";
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.BorderStyle = BorderStyle.Fixed3D;
            this.lblColor.Dock = DockStyle.Fill;
            this.lblColor.Location = new Point(234, 62);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new Size(77, 28);
            this.lblColor.TabIndex = 20;
            // 
            // btnColor
            // 
            this.tlpContainer.SetColumnSpan(this.btnColor, 2);
            this.btnColor.Dock = DockStyle.Fill;
            this.btnColor.Location = new Point(314, 62);
            this.btnColor.Margin = new Padding(0);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new Size(116, 28);
            this.btnColor.TabIndex = 5;
            this.btnColor.Text = "Color";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new EventHandler(this.btnColor_Click);
            // 
            // lblColorName
            // 
            this.lblColorName.AutoSize = true;
            this.lblColorName.Dock = DockStyle.Fill;
            this.lblColorName.Location = new Point(433, 62);
            this.lblColorName.Name = "lblColorName";
            this.lblColorName.Size = new Size(52, 28);
            this.lblColorName.TabIndex = 22;
            this.lblColorName.Text = "label6";
            this.lblColorName.TextAlign = ContentAlignment.MiddleCenter;
            this.lblColorName.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(13, 62);
            this.label6.Name = "label6";
            this.label6.Size = new Size(215, 28);
            this.label6.TabIndex = 23;
            this.label6.Text = "Choose Font Color:";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ucFontStyleSelector
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.tlpContainer);
            this.MinimumSize = new Size(500, 100);
            this.Name = "ucFontStyleSelector";
            this.Size = new Size(500, 100);
            this.Load += new EventHandler(this.ucFontStyleSelector_Load);
            this.tlpContainer.ResumeLayout(false);
            this.tlpContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
