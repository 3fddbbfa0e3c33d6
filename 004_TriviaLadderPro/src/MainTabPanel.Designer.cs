namespace Trivia_Ladder_Pro {
    partial class MainTabPanel {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainTabPanel));
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.timerCheckRegistration = new System.Windows.Forms.Timer(this.components);
            this.timerCheckModal = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "btnGameScreen.png");
            this.imageListMain.Images.SetKeyName(1, "btnPlayerNames.png");
            this.imageListMain.Images.SetKeyName(2, "btnQuestions.png");
            this.imageListMain.Images.SetKeyName(3, "btnPrizeSet.png");
            this.imageListMain.Images.SetKeyName(4, "btnGameSet.png");
            this.imageListMain.Images.SetKeyName(5, "btnRestoreSet.png");
            this.imageListMain.Images.SetKeyName(6, "btnAbout.png");
            // 
            // tabControlMain
            // 
            this.tabControlMain.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControlMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.ImageList = this.imageListMain;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControlMain.Multiline = true;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1776, 1045);
            this.tabControlMain.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlMain_Selecting);
            this.tabControlMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlMain_Selected);
            this.tabControlMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmTabbedMain_MouseUp);
            // 
            // timerCheckRegistration
            // 
            this.timerCheckRegistration.Tick += new System.EventHandler(this.timerCheckRegistration_Tick);
            // 
            // timerCheckModal
            // 
            this.timerCheckModal.Tick += new System.EventHandler(this.timerCheckModal_Tick);
            // 
            // frmTabbedMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1776, 1045);
            this.Controls.Add(this.tabControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimumSize = new System.Drawing.Size(1791, 1078);
            this.Name = "frmTabbedMain";
            this.Text = "Entertainer's Screen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmTabbedMain_Activated);
            this.Deactivate += new System.EventHandler(this.frmTabbedMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmTabbedMain_Load);
            this.Shown += new System.EventHandler(this.frmTabbedMain_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmTabbedMain_MouseUp);
            this.Resize += new System.EventHandler(this.frmTabbedMain_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageListMain;
        public System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.Timer timerCheckRegistration;
        private System.Windows.Forms.Timer timerCheckModal;
    }
}
