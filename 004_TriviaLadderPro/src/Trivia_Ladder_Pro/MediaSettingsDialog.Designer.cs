namespace Trivia_Ladder_Pro {
    partial class MediaSettingsDialog {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems2 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems3 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems4 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems5 = new gLabel.cBlendItems();
            gLabel.cBlendItems cBlendItems6 = new gLabel.cBlendItems();
            this.tlpContainer = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSaveExit = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gbtnSave = new Glass.GlassButton();
            this.gbtnClose = new Glass.GlassButton();
            this.lblClock = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.txtAlbumName = new System.Windows.Forms.TextBox();
            this.txtArtistName = new System.Windows.Forms.TextBox();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.pnlMedia = new System.Windows.Forms.Panel();
            this.VlcMediaPlayer = new Vlc.DotNet.Forms.VlcControl();
            this.pnlVolume = new System.Windows.Forms.Panel();
            this.mtbVolume = new MyTrackBar.MyTrackBar();
            this.autoLabel6 = new AutoLabel();
            this.autoLabel1 = new AutoLabel();
            this.autoLabel2 = new AutoLabel();
            this.autoLabel3 = new AutoLabel();
            this.autoLabel4 = new AutoLabel();
            this.alblMediaPath = new AutoLabel();
            this.sbMedia = new SeekBar();
            this.pnlMediaConfig = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.nudPlaySpeed = new System.Windows.Forms.NumericUpDown();
            this.txtRunTime = new System.Windows.Forms.TextBox();
            this.txtStartTime = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlMediaPlayer = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbtnPlayPause = new Glass.GlassButton();
            this.gbtnStop = new Glass.GlassButton();
            this.gbtnRestart = new Glass.GlassButton();
            this.timerCheckPlay = new System.Windows.Forms.Timer(this.components);
            this.tlpContainer.SuspendLayout();
            this.pnlSaveExit.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.pnlMedia.SuspendLayout();
            this.pnlVolume.SuspendLayout();
            this.pnlMediaConfig.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlaySpeed)).BeginInit();
            this.pnlMediaPlayer.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpContainer
            // 
            this.tlpContainer.BackColor = System.Drawing.Color.Transparent;
            this.tlpContainer.ColumnCount = 2;
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tlpContainer.Controls.Add(this.pnlSaveExit, 0, 13);
            this.tlpContainer.Controls.Add(this.txtFileName, 0, 1);
            this.tlpContainer.Controls.Add(this.txtAlbumName, 0, 3);
            this.tlpContainer.Controls.Add(this.txtArtistName, 0, 5);
            this.tlpContainer.Controls.Add(this.txtTitle, 0, 7);
            this.tlpContainer.Controls.Add(this.pnlMedia, 1, 0);
            this.tlpContainer.Controls.Add(this.pnlVolume, 0, 9);
            this.tlpContainer.Controls.Add(this.autoLabel1, 0, 0);
            this.tlpContainer.Controls.Add(this.autoLabel2, 0, 2);
            this.tlpContainer.Controls.Add(this.autoLabel3, 0, 4);
            this.tlpContainer.Controls.Add(this.autoLabel4, 0, 6);
            this.tlpContainer.Controls.Add(this.alblMediaPath, 0, 8);
            this.tlpContainer.Controls.Add(this.sbMedia, 0, 10);
            this.tlpContainer.Controls.Add(this.pnlMediaConfig, 0, 11);
            this.tlpContainer.Controls.Add(this.pnlMediaPlayer, 0, 12);
            this.tlpContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContainer.Location = new System.Drawing.Point(0, 0);
            this.tlpContainer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tlpContainer.Name = "tlpContainer";
            this.tlpContainer.RowCount = 14;
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.93979F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.909685F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.93979F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.909685F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.93979F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.909685F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.93979F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.909685F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.909685F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.808044F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.018054F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.2781F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.00412F));
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.58409F));
            this.tlpContainer.Size = new System.Drawing.Size(616, 626);
            this.tlpContainer.TabIndex = 0;
            // 
            // pnlSaveExit
            // 
            this.tlpContainer.SetColumnSpan(this.pnlSaveExit, 2);
            this.pnlSaveExit.Controls.Add(this.tableLayoutPanel3);
            this.pnlSaveExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSaveExit.Location = new System.Drawing.Point(4, 542);
            this.pnlSaveExit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlSaveExit.Name = "pnlSaveExit";
            this.pnlSaveExit.Size = new System.Drawing.Size(608, 79);
            this.pnlSaveExit.TabIndex = 13;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.7037F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.14815F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.90123F));
            this.tableLayoutPanel3.Controls.Add(this.gbtnSave, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbtnClose, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblClock, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(608, 79);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // gbtnSave
            // 
            this.gbtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnSave.Image = global::Trivia_Ladder_Pro.Properties.Resources.save_24;
            this.gbtnSave.Location = new System.Drawing.Point(270, 5);
            this.gbtnSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnSave.Name = "gbtnSave";
            this.gbtnSave.Size = new System.Drawing.Size(163, 69);
            this.gbtnSave.TabIndex = 0;
            this.gbtnSave.Text = "Save";
            this.gbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnSave.Click += new System.EventHandler(this.gbtnSave_Click);
            // 
            // gbtnClose
            // 
            this.gbtnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnClose.Image = global::Trivia_Ladder_Pro.Properties.Resources.Cancel;
            this.gbtnClose.Location = new System.Drawing.Point(441, 5);
            this.gbtnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnClose.Name = "gbtnClose";
            this.gbtnClose.Size = new System.Drawing.Size(163, 69);
            this.gbtnClose.TabIndex = 0;
            this.gbtnClose.Text = "Close";
            this.gbtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnClose.Click += new System.EventHandler(this.gbtnClose_Click);
            // 
            // lblClock
            // 
            this.lblClock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClock.ForeColor = System.Drawing.Color.Green;
            this.lblClock.Location = new System.Drawing.Point(4, 0);
            this.lblClock.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(258, 79);
            this.lblClock.TabIndex = 1;
            this.lblClock.Text = "0:0:0.0";
            this.lblClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.SystemColors.Window;
            this.txtFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFileName.Location = new System.Drawing.Point(4, 29);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(269, 26);
            this.txtFileName.TabIndex = 1;
            // 
            // txtAlbumName
            // 
            this.txtAlbumName.BackColor = System.Drawing.SystemColors.Window;
            this.txtAlbumName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAlbumName.Location = new System.Drawing.Point(4, 89);
            this.txtAlbumName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAlbumName.Name = "txtAlbumName";
            this.txtAlbumName.ReadOnly = true;
            this.txtAlbumName.Size = new System.Drawing.Size(269, 26);
            this.txtAlbumName.TabIndex = 1;
            // 
            // txtArtistName
            // 
            this.txtArtistName.BackColor = System.Drawing.SystemColors.Window;
            this.txtArtistName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtArtistName.Location = new System.Drawing.Point(4, 149);
            this.txtArtistName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtArtistName.Name = "txtArtistName";
            this.txtArtistName.ReadOnly = true;
            this.txtArtistName.Size = new System.Drawing.Size(269, 26);
            this.txtArtistName.TabIndex = 3;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Location = new System.Drawing.Point(4, 209);
            this.txtTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(269, 26);
            this.txtTitle.TabIndex = 5;
            // 
            // pnlMedia
            // 
            this.pnlMedia.Controls.Add(this.VlcMediaPlayer);
            this.pnlMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMedia.Location = new System.Drawing.Point(281, 5);
            this.pnlMedia.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlMedia.Name = "pnlMedia";
            this.tlpContainer.SetRowSpan(this.pnlMedia, 8);
            this.pnlMedia.Size = new System.Drawing.Size(331, 230);
            this.pnlMedia.TabIndex = 6;
            // 
            // VlcMediaPlayer
            // 
            this.VlcMediaPlayer.BackColor = System.Drawing.Color.White;
            this.VlcMediaPlayer.Location = new System.Drawing.Point(153, 105);
            this.VlcMediaPlayer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.VlcMediaPlayer.Name = "VlcMediaPlayer";
            this.VlcMediaPlayer.Rate = 0F;
            this.VlcMediaPlayer.Size = new System.Drawing.Size(38, 38);
            this.VlcMediaPlayer.TabIndex = 0;
            this.VlcMediaPlayer.Text = "VlcMediaPlayer";
            this.VlcMediaPlayer.Visible = false;
            this.VlcMediaPlayer.PositionChanged += new Vlc.DotNet.Core.VlcEventHandler<Vlc.DotNet.Forms.VlcControl, float>(this.VlcMediaPlayer_PositionChanged);
            // 
            // pnlVolume
            // 
            this.tlpContainer.SetColumnSpan(this.pnlVolume, 2);
            this.pnlVolume.Controls.Add(this.mtbVolume);
            this.pnlVolume.Controls.Add(this.autoLabel6);
            this.pnlVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVolume.Location = new System.Drawing.Point(4, 281);
            this.pnlVolume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlVolume.Name = "pnlVolume";
            this.pnlVolume.Size = new System.Drawing.Size(608, 26);
            this.pnlVolume.TabIndex = 8;
            // 
            // mtbVolume
            // 
            this.mtbVolume.ActValue = 0;
            this.mtbVolume.BarColor = System.Drawing.Color.Cyan;
            this.mtbVolume.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mtbVolume.Location = new System.Drawing.Point(122, 0);
            this.mtbVolume.Margin = new System.Windows.Forms.Padding(0);
            this.mtbVolume.MaximumSize = new System.Drawing.Size(1500, 192);
            this.mtbVolume.MaxValue = 100;
            this.mtbVolume.MinimumSize = new System.Drawing.Size(150, 20);
            this.mtbVolume.MinValue = 1;
            this.mtbVolume.Name = "mtbVolume";
            this.mtbVolume.Size = new System.Drawing.Size(326, 26);
            this.mtbVolume.TabIndex = 10;
            this.mtbVolume.Progress += new MyTrackBar.MyTrackBar.myDelegation(this.mtbVolume_Progress);
            // 
            // autoLabel6
            // 
            this.autoLabel6.BorderWidth = 1F;
            this.autoLabel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.autoLabel6.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.autoLabel6.ForeColor = System.Drawing.Color.White;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel6.ForeColorBlend = cBlendItems1;
            this.autoLabel6.Glow = 0;
            this.autoLabel6.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.autoLabel6.Location = new System.Drawing.Point(0, 0);
            this.autoLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel6.MouseOver = false;
            this.autoLabel6.Name = "autoLabel6";
            this.autoLabel6.PulseSpeed = 25;
            this.autoLabel6.Size = new System.Drawing.Size(110, 26);
            this.autoLabel6.TabIndex = 9;
            this.autoLabel6.Text = "Volume:";
            this.autoLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel1
            // 
            this.autoLabel1.BorderWidth = 1F;
            this.autoLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.autoLabel1.ForeColor = System.Drawing.Color.White;
            cBlendItems2.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems2.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel1.ForeColorBlend = cBlendItems2;
            this.autoLabel1.Glow = 0;
            this.autoLabel1.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.autoLabel1.Location = new System.Drawing.Point(4, 0);
            this.autoLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel1.MouseOver = false;
            this.autoLabel1.Name = "autoLabel1";
            this.autoLabel1.PulseSpeed = 25;
            this.autoLabel1.Size = new System.Drawing.Size(269, 24);
            this.autoLabel1.TabIndex = 9;
            this.autoLabel1.Text = "File:";
            this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel2
            // 
            this.autoLabel2.BorderWidth = 1F;
            this.autoLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.autoLabel2.ForeColor = System.Drawing.Color.White;
            cBlendItems3.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems3.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel2.ForeColorBlend = cBlendItems3;
            this.autoLabel2.Glow = 0;
            this.autoLabel2.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.autoLabel2.Location = new System.Drawing.Point(4, 60);
            this.autoLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel2.MouseOver = false;
            this.autoLabel2.Name = "autoLabel2";
            this.autoLabel2.PulseSpeed = 25;
            this.autoLabel2.Size = new System.Drawing.Size(269, 24);
            this.autoLabel2.TabIndex = 9;
            this.autoLabel2.Text = "Album:";
            this.autoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel3
            // 
            this.autoLabel3.BorderWidth = 1F;
            this.autoLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.autoLabel3.ForeColor = System.Drawing.Color.White;
            cBlendItems4.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems4.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel3.ForeColorBlend = cBlendItems4;
            this.autoLabel3.Glow = 0;
            this.autoLabel3.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.autoLabel3.Location = new System.Drawing.Point(4, 120);
            this.autoLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel3.MouseOver = false;
            this.autoLabel3.Name = "autoLabel3";
            this.autoLabel3.PulseSpeed = 25;
            this.autoLabel3.Size = new System.Drawing.Size(269, 24);
            this.autoLabel3.TabIndex = 9;
            this.autoLabel3.Text = "Artist:";
            this.autoLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // autoLabel4
            // 
            this.autoLabel4.BorderWidth = 1F;
            this.autoLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoLabel4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.autoLabel4.ForeColor = System.Drawing.Color.White;
            cBlendItems5.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems5.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.autoLabel4.ForeColorBlend = cBlendItems5;
            this.autoLabel4.Glow = 0;
            this.autoLabel4.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.autoLabel4.Location = new System.Drawing.Point(4, 180);
            this.autoLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.autoLabel4.MouseOver = false;
            this.autoLabel4.Name = "autoLabel4";
            this.autoLabel4.PulseSpeed = 25;
            this.autoLabel4.Size = new System.Drawing.Size(269, 24);
            this.autoLabel4.TabIndex = 9;
            this.autoLabel4.Text = "Title:";
            this.autoLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // alblMediaPath
            // 
            this.alblMediaPath.BorderWidth = 1F;
            this.tlpContainer.SetColumnSpan(this.alblMediaPath, 2);
            this.alblMediaPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alblMediaPath.Font = new System.Drawing.Font("Arial", 18F);
            this.alblMediaPath.ForeColor = System.Drawing.Color.White;
            cBlendItems6.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems6.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.alblMediaPath.ForeColorBlend = cBlendItems6;
            this.alblMediaPath.Glow = 0;
            this.alblMediaPath.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblMediaPath.Location = new System.Drawing.Point(4, 240);
            this.alblMediaPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alblMediaPath.MouseOver = false;
            this.alblMediaPath.Name = "alblMediaPath";
            this.alblMediaPath.PulseSpeed = 25;
            this.alblMediaPath.Size = new System.Drawing.Size(608, 36);
            this.alblMediaPath.TabIndex = 9;
            this.alblMediaPath.Text = "<File Path>";
            this.alblMediaPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sbMedia
            // 
            this.tlpContainer.SetColumnSpan(this.sbMedia, 2);
            this.sbMedia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sbMedia.Enabled = false;
            this.sbMedia.Location = new System.Drawing.Point(4, 317);
            this.sbMedia.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sbMedia.Name = "sbMedia";
            this.sbMedia.Size = new System.Drawing.Size(608, 33);
            this.sbMedia.TabIndex = 10;
            this.sbMedia.Text = "seekBar1";
            this.sbMedia.Seek += new SeekBar.SeekEventHandler(this.sbMedia_Seek);
            // 
            // pnlMediaConfig
            // 
            this.tlpContainer.SetColumnSpan(this.pnlMediaConfig, 2);
            this.pnlMediaConfig.Controls.Add(this.tableLayoutPanel1);
            this.pnlMediaConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMediaConfig.Location = new System.Drawing.Point(4, 360);
            this.pnlMediaConfig.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlMediaConfig.Name = "pnlMediaConfig";
            this.pnlMediaConfig.Size = new System.Drawing.Size(608, 79);
            this.pnlMediaConfig.TabIndex = 11;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.txtDuration, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudPlaySpeed, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtRunTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtStartTime, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(608, 79);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtDuration
            // 
            this.txtDuration.BackColor = System.Drawing.SystemColors.Window;
            this.txtDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDuration.Location = new System.Drawing.Point(460, 44);
            this.txtDuration.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.ReadOnly = true;
            this.txtDuration.Size = new System.Drawing.Size(144, 26);
            this.txtDuration.TabIndex = 9;
            this.txtDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudPlaySpeed
            // 
            this.nudPlaySpeed.DecimalPlaces = 2;
            this.nudPlaySpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudPlaySpeed.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudPlaySpeed.Location = new System.Drawing.Point(308, 44);
            this.nudPlaySpeed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.nudPlaySpeed.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            131072});
            this.nudPlaySpeed.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudPlaySpeed.Name = "nudPlaySpeed";
            this.nudPlaySpeed.Size = new System.Drawing.Size(144, 26);
            this.nudPlaySpeed.TabIndex = 8;
            this.nudPlaySpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPlaySpeed.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.nudPlaySpeed.ValueChanged += new System.EventHandler(this.nudPlaySpeed_ValueChanged);
            // 
            // txtRunTime
            // 
            this.txtRunTime.BackColor = System.Drawing.SystemColors.Window;
            this.txtRunTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRunTime.Location = new System.Drawing.Point(156, 44);
            this.txtRunTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRunTime.Name = "txtRunTime";
            this.txtRunTime.ReadOnly = true;
            this.txtRunTime.Size = new System.Drawing.Size(144, 26);
            this.txtRunTime.TabIndex = 2;
            this.txtRunTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStartTime
            // 
            this.txtStartTime.BackColor = System.Drawing.SystemColors.Window;
            this.txtStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStartTime.Location = new System.Drawing.Point(4, 44);
            this.txtStartTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.ReadOnly = true;
            this.txtStartTime.Size = new System.Drawing.Size(144, 26);
            this.txtStartTime.TabIndex = 1;
            this.txtStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 39);
            this.label1.TabIndex = 10;
            this.label1.Text = "Start Time";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(156, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 39);
            this.label2.TabIndex = 10;
            this.label2.Text = "Run Time";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(308, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 39);
            this.label3.TabIndex = 10;
            this.label3.Text = "Play Speed";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(460, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 39);
            this.label4.TabIndex = 10;
            this.label4.Text = "Duration";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMediaPlayer
            // 
            this.tlpContainer.SetColumnSpan(this.pnlMediaPlayer, 2);
            this.pnlMediaPlayer.Controls.Add(this.tableLayoutPanel2);
            this.pnlMediaPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMediaPlayer.Location = new System.Drawing.Point(4, 449);
            this.pnlMediaPlayer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlMediaPlayer.Name = "pnlMediaPlayer";
            this.pnlMediaPlayer.Size = new System.Drawing.Size(608, 83);
            this.pnlMediaPlayer.TabIndex = 12;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.gbtnPlayPause, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.gbtnStop, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.gbtnRestart, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(608, 83);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // gbtnPlayPause
            // 
            this.gbtnPlayPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnPlayPause.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnPlayPause.Image = global::Trivia_Ladder_Pro.Properties.Resources.Play;
            this.gbtnPlayPause.Location = new System.Drawing.Point(4, 5);
            this.gbtnPlayPause.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnPlayPause.Name = "gbtnPlayPause";
            this.gbtnPlayPause.Size = new System.Drawing.Size(194, 73);
            this.gbtnPlayPause.TabIndex = 0;
            this.gbtnPlayPause.Click += new System.EventHandler(this.gbtnPlayPause_Click);
            // 
            // gbtnStop
            // 
            this.gbtnStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnStop.Image = global::Trivia_Ladder_Pro.Properties.Resources.Stop;
            this.gbtnStop.Location = new System.Drawing.Point(206, 5);
            this.gbtnStop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnStop.Name = "gbtnStop";
            this.gbtnStop.Size = new System.Drawing.Size(194, 73);
            this.gbtnStop.TabIndex = 0;
            this.gbtnStop.Click += new System.EventHandler(this.gbtnStop_Click);
            // 
            // gbtnRestart
            // 
            this.gbtnRestart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.gbtnRestart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbtnRestart.Image = global::Trivia_Ladder_Pro.Properties.Resources.Restart;
            this.gbtnRestart.Location = new System.Drawing.Point(408, 5);
            this.gbtnRestart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbtnRestart.Name = "gbtnRestart";
            this.gbtnRestart.Size = new System.Drawing.Size(196, 73);
            this.gbtnRestart.TabIndex = 0;
            this.gbtnRestart.Click += new System.EventHandler(this.gbtnRestart_Click);
            // 
            // timerCheckPlay
            // 
            this.timerCheckPlay.Tick += new System.EventHandler(this.timerCheckPlay_Tick);
            // 
            // MediaSettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(616, 626);
            this.Controls.Add(this.tlpContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmMediaSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Media Information";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMediaSettings_FormClosing);
            this.Load += new System.EventHandler(this.frmMediaSettings_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMediaSettings_Paint);
            this.tlpContainer.ResumeLayout(false);
            this.tlpContainer.PerformLayout();
            this.pnlSaveExit.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.pnlMedia.ResumeLayout(false);
            this.pnlVolume.ResumeLayout(false);
            this.pnlMediaConfig.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlaySpeed)).EndInit();
            this.pnlMediaPlayer.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpContainer;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.TextBox txtAlbumName;
        private System.Windows.Forms.TextBox txtArtistName;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Panel pnlMedia;
        private System.Windows.Forms.Panel pnlVolume;
        private AutoLabel autoLabel1;
        private AutoLabel autoLabel2;
        private AutoLabel autoLabel3;
        private AutoLabel autoLabel4;
        private AutoLabel alblMediaPath;
        private AutoLabel autoLabel6;
        private SeekBar sbMedia;
        private System.Windows.Forms.Panel pnlMediaConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtDuration;
        private System.Windows.Forms.NumericUpDown nudPlaySpeed;
        private System.Windows.Forms.TextBox txtRunTime;
        private System.Windows.Forms.TextBox txtStartTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlMediaPlayer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel pnlSaveExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Glass.GlassButton gbtnSave;
        private Glass.GlassButton gbtnClose;
        private Glass.GlassButton gbtnPlayPause;
        private Glass.GlassButton gbtnStop;
        private Glass.GlassButton gbtnRestart;
        private Vlc.DotNet.Forms.VlcControl VlcMediaPlayer;
        private System.Windows.Forms.Timer timerCheckPlay;
        private System.Windows.Forms.Label lblClock;
        private MyTrackBar.MyTrackBar mtbVolume;
    }
}
