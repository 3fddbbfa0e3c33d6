namespace Trivia_Ladder_Pro
{
    partial class PrizeSettingsTab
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlbottom = new System.Windows.Forms.Panel();
            this.gbtnSavePrize = new Glass.GlassButton();
            this.gbtnExit = new Glass.GlassButton();
            this.gbtnNewPrize = new Glass.GlassButton();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.gbtnRemove = new Glass.GlassButton();
            this.Label2 = new System.Windows.Forms.Label();
            this.gbtnAdd = new Glass.GlassButton();
            this.cmbPrizeSet = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.gbtnRefresh = new Glass.GlassButton();
            this.flpPrizeContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlbottom.SuspendLayout();
            this.pnlControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(644, 74);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(140, 405);
            this.pnlRight.TabIndex = 3;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 74);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(140, 405);
            this.pnlLeft.TabIndex = 1;
            // 
            // pnlbottom
            // 
            this.pnlbottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlbottom.Controls.Add(this.gbtnSavePrize);
            this.pnlbottom.Controls.Add(this.gbtnExit);
            this.pnlbottom.Controls.Add(this.gbtnNewPrize);
            this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlbottom.Location = new System.Drawing.Point(0, 479);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new System.Drawing.Size(784, 83);
            this.pnlbottom.TabIndex = 5;
            // 
            // gbtnSavePrize
            // 
            this.gbtnSavePrize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbtnSavePrize.BackColor = System.Drawing.Color.Lime;
            this.gbtnSavePrize.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gbtnSavePrize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnSavePrize.GlowColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gbtnSavePrize.InnerBorderColor = System.Drawing.Color.Green;
            this.gbtnSavePrize.Location = new System.Drawing.Point(310, 24);
            this.gbtnSavePrize.Name = "gbtnSavePrize";
            this.gbtnSavePrize.OuterBorderColor = System.Drawing.Color.DarkGreen;
            this.gbtnSavePrize.Size = new System.Drawing.Size(165, 38);
            this.gbtnSavePrize.TabIndex = 5;
            this.gbtnSavePrize.Text = "Save Prize Set";
            this.toolTip1.SetToolTip(this.gbtnSavePrize, "Click to Save a Prize Set.");
            this.gbtnSavePrize.Click += new System.EventHandler(this.gbtnSavePrize_Click);
            // 
            // gbtnExit
            // 
            this.gbtnExit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbtnExit.BackColor = System.Drawing.Color.Red;
            this.gbtnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gbtnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnExit.GlowColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.gbtnExit.InnerBorderColor = System.Drawing.Color.Maroon;
            this.gbtnExit.Location = new System.Drawing.Point(481, 24);
            this.gbtnExit.Name = "gbtnExit";
            this.gbtnExit.OuterBorderColor = System.Drawing.Color.DarkRed;
            this.gbtnExit.Size = new System.Drawing.Size(165, 38);
            this.gbtnExit.TabIndex = 6;
            this.gbtnExit.Text = "Exit";
            this.toolTip1.SetToolTip(this.gbtnExit, "Click to Exit the Screen.");
            this.gbtnExit.Click += new System.EventHandler(this.gbtnExit_Click);
            // 
            // gbtnNewPrize
            // 
            this.gbtnNewPrize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbtnNewPrize.BackColor = System.Drawing.Color.Cyan;
            this.gbtnNewPrize.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gbtnNewPrize.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnNewPrize.GlowColor = System.Drawing.Color.FromArgb(128, 255, 255);
            this.gbtnNewPrize.InnerBorderColor = System.Drawing.Color.Teal;
            this.gbtnNewPrize.Location = new System.Drawing.Point(139, 24);
            this.gbtnNewPrize.Name = "gbtnNewPrize";
            this.gbtnNewPrize.OuterBorderColor = System.Drawing.Color.DarkCyan;
            this.gbtnNewPrize.Size = new System.Drawing.Size(165, 38);
            this.gbtnNewPrize.TabIndex = 4;
            this.gbtnNewPrize.Text = "New Prize Set";
            this.toolTip1.SetToolTip(this.gbtnNewPrize, "Click to add a New Prize Set.");
            this.gbtnNewPrize.Click += new System.EventHandler(this.gbtnNewPrize_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(784, 74);
            this.pnlTop.TabIndex = 0;
            // 
            // gbtnRemove
            // 
            this.gbtnRemove.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbtnRemove.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.gbtnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnRemove.GlowColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.gbtnRemove.Image = global::Trivia_Ladder_Pro.Properties.Resources.subs_16;
            this.gbtnRemove.InnerBorderColor = System.Drawing.Color.Maroon;
            this.gbtnRemove.Location = new System.Drawing.Point(399, 51);
            this.gbtnRemove.Name = "gbtnRemove";
            this.gbtnRemove.OuterBorderColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.gbtnRemove.Size = new System.Drawing.Size(30, 30);
            this.gbtnRemove.TabIndex = 3;
            this.gbtnRemove.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.gbtnRemove, "Clickt to Remove a step at bellow.");
            this.gbtnRemove.Click += new System.EventHandler(this.gbtnRemove_Click);
            // 
            // Label2
            // 
            this.Label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.White;
            this.Label2.Location = new System.Drawing.Point(79, 58);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(207, 17);
            this.Label2.TabIndex = 11;
            this.Label2.Text = "Add or Remove Prize Steps";
            // 
            // gbtnAdd
            // 
            this.gbtnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbtnAdd.BackColor = System.Drawing.Color.Lime;
            this.gbtnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnAdd.GlowColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gbtnAdd.Image = global::Trivia_Ladder_Pro.Properties.Resources.adds_16;
            this.gbtnAdd.InnerBorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.gbtnAdd.Location = new System.Drawing.Point(327, 51);
            this.gbtnAdd.Name = "gbtnAdd";
            this.gbtnAdd.OuterBorderColor = System.Drawing.Color.Green;
            this.gbtnAdd.Size = new System.Drawing.Size(30, 30);
            this.gbtnAdd.TabIndex = 1;
            this.gbtnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.gbtnAdd, "Clickt to Add a step at bellow.");
            this.gbtnAdd.Click += new System.EventHandler(this.gbtnAdd_Click);
            // 
            // cmbPrizeSet
            // 
            this.cmbPrizeSet.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbPrizeSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrizeSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPrizeSet.FormattingEnabled = true;
            this.cmbPrizeSet.Location = new System.Drawing.Point(172, 19);
            this.cmbPrizeSet.Name = "cmbPrizeSet";
            this.cmbPrizeSet.Size = new System.Drawing.Size(257, 24);
            this.cmbPrizeSet.TabIndex = 0;
            this.cmbPrizeSet.SelectedIndexChanged += new System.EventHandler(this.cmbPrizeSet_SelectedIndexChanged);
            // 
            // Label1
            // 
            this.Label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.White;
            this.Label1.Location = new System.Drawing.Point(79, 23);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(65, 17);
            this.Label1.TabIndex = 9;
            this.Label1.Text = "File List";
            // 
            // pnlControl
            // 
            this.pnlControl.BackColor = System.Drawing.Color.Transparent;
            this.pnlControl.Controls.Add(this.gbtnRemove);
            this.pnlControl.Controls.Add(this.Label2);
            this.pnlControl.Controls.Add(this.gbtnRefresh);
            this.pnlControl.Controls.Add(this.gbtnAdd);
            this.pnlControl.Controls.Add(this.cmbPrizeSet);
            this.pnlControl.Controls.Add(this.Label1);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlControl.Location = new System.Drawing.Point(140, 74);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(504, 97);
            this.pnlControl.TabIndex = 2;
            // 
            // gbtnRefresh
            // 
            this.gbtnRefresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbtnRefresh.BackColor = System.Drawing.Color.Aqua;
            this.gbtnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnRefresh.Image = global::Trivia_Ladder_Pro.Properties.Resources.refresh_16;
            this.gbtnRefresh.InnerBorderColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.gbtnRefresh.Location = new System.Drawing.Point(363, 51);
            this.gbtnRefresh.Name = "gbtnRefresh";
            this.gbtnRefresh.OuterBorderColor = System.Drawing.Color.Teal;
            this.gbtnRefresh.Size = new System.Drawing.Size(30, 30);
            this.gbtnRefresh.TabIndex = 2;
            this.gbtnRefresh.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.gbtnRefresh, "Clickt to Reload Default Prize Steps.");
            this.gbtnRefresh.Click += new System.EventHandler(this.gbtnRefresh_Click);
            // 
            // flpPrizeContainer
            // 
            this.flpPrizeContainer.AutoScroll = true;
            this.flpPrizeContainer.BackColor = System.Drawing.Color.Transparent;
            this.flpPrizeContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPrizeContainer.Location = new System.Drawing.Point(140, 171);
            this.flpPrizeContainer.Name = "flpPrizeContainer";
            this.flpPrizeContainer.Size = new System.Drawing.Size(504, 308);
            this.flpPrizeContainer.TabIndex = 4;
            this.flpPrizeContainer.Scroll += new System.Windows.Forms.ScrollEventHandler(this.flpPrizeContainer_Scroll);
            // 
            // PrizeSettingsTab
            // 
            this.AcceptButton = this.gbtnSavePrize;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnExit;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.flpPrizeContainer);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlbottom);
            this.Controls.Add(this.pnlTop);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "frmSetPrizes";
            this.Text = "Edit Prize Settings";
            this.Load += new System.EventHandler(this.frmSetPrizes_Load);
            this.Resize += new System.EventHandler(this.frmSetPrizes_Resize);
            this.pnlbottom.ResumeLayout(false);
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlbottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Panel pnlControl;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.FlowLayoutPanel flpPrizeContainer;
        private Glass.GlassButton gbtnExit;
        private Glass.GlassButton gbtnSavePrize;
        private Glass.GlassButton gbtnNewPrize;
        private Glass.GlassButton gbtnAdd;
        private Glass.GlassButton gbtnRemove;
        private System.Windows.Forms.ToolTip toolTip1;
        private Glass.GlassButton gbtnRefresh;
        private System.Windows.Forms.ComboBox cmbPrizeSet;
    }
}
