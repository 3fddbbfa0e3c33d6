namespace Trivia_Ladder_Pro
{
    partial class GameSettingsDialogTab
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tpGameControl = new System.Windows.Forms.TabPage();
            this.btnGameControlDefault = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nudQuestionShowDelay = new System.Windows.Forms.NumericUpDown();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nudAnswerAfterQuestionDelay = new System.Windows.Forms.NumericUpDown();
            this.nudShowAnswerWithDelay = new System.Windows.Forms.NumericUpDown();
            this.Label2 = new System.Windows.Forms.Label();
            this.rbShowAnswerWithDelay = new System.Windows.Forms.RadioButton();
            this.rbShowAnswerTogather = new System.Windows.Forms.RadioButton();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.rbEnableBuzzWithQuestion = new System.Windows.Forms.RadioButton();
            this.Label3 = new System.Windows.Forms.Label();
            this.rbEnableBuzzAfterDelay = new System.Windows.Forms.RadioButton();
            this.nudEnableBuzzAfterDelay = new System.Windows.Forms.NumericUpDown();
            this.rbEnableBuzzImmediately = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbShowSummaryScreenAfter = new System.Windows.Forms.ComboBox();
            this.nudSummaryScreenStayDelay = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbPenalizeUnanswered = new System.Windows.Forms.CheckBox();
            this.cbPenalizeIncorrect = new System.Windows.Forms.CheckBox();
            this.tpCustomizeGraphics = new System.Windows.Forms.TabPage();
            this.ucFSSQuestionNoTextFont = new Trivia_Ladder_Pro.ucFontStyleSelector();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtSpecialText = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtGameLogoImage = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btn_browse3 = new System.Windows.Forms.Button();
            this.btnCustomizeGraphicsDefault = new System.Windows.Forms.Button();
            this.txtGameOverImage = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_browse2 = new System.Windows.Forms.Button();
            this.btn_browse1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPlayerBackGround = new System.Windows.Forms.TextBox();
            this.ucFSSSpecialTextFont = new Trivia_Ladder_Pro.ucFontStyleSelector();
            this.tpSoundCards = new System.Windows.Forms.TabPage();
            this.btnSoundCardsDefault = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbSoundCards = new System.Windows.Forms.ComboBox();
            this.tpTMRouting = new System.Windows.Forms.TabPage();
            this.chkSwapRouters = new System.Windows.Forms.CheckBox();
            this.flpContainer = new System.Windows.Forms.FlowLayoutPanel();
            this.btnR3RoutingDefault = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.resettoSavedSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToSavedRoutingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkImportTrivia = new System.Windows.Forms.CheckBox();
            this.tabControlSettings.SuspendLayout();
            this.tpGameControl.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuestionShowDelay)).BeginInit();
            this.GroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnswerAfterQuestionDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShowAnswerWithDelay)).BeginInit();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEnableBuzzAfterDelay)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSummaryScreenStayDelay)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tpCustomizeGraphics.SuspendLayout();
            this.tpSoundCards.SuspendLayout();
            this.tpTMRouting.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tabControlSettings.Controls.Add(this.tpGameControl);
            this.tabControlSettings.Controls.Add(this.tpCustomizeGraphics);
            this.tabControlSettings.Controls.Add(this.tpSoundCards);
            this.tabControlSettings.Controls.Add(this.tpTMRouting);
            this.tabControlSettings.Location = new System.Drawing.Point(12, 27);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedIndex = 0;
            this.tabControlSettings.Size = new System.Drawing.Size(629, 596);
            this.tabControlSettings.TabIndex = 0;
            // 
            // tpGameControl
            // 
            this.tpGameControl.BackColor = System.Drawing.Color.Silver;
            this.tpGameControl.Controls.Add(this.btnGameControlDefault);
            this.tpGameControl.Controls.Add(this.groupBox5);
            this.tpGameControl.Controls.Add(this.GroupBox2);
            this.tpGameControl.Controls.Add(this.GroupBox1);
            this.tpGameControl.Controls.Add(this.groupBox4);
            this.tpGameControl.Controls.Add(this.groupBox3);
            this.tpGameControl.Location = new System.Drawing.Point(4, 25);
            this.tpGameControl.Name = "tpGameControl";
            this.tpGameControl.Padding = new System.Windows.Forms.Padding(3);
            this.tpGameControl.Size = new System.Drawing.Size(621, 567);
            this.tpGameControl.TabIndex = 0;
            this.tpGameControl.Text = "Game Controls";
            // 
            // btnGameControlDefault
            // 
            this.btnGameControlDefault.Location = new System.Drawing.Point(540, 520);
            this.btnGameControlDefault.Name = "btnGameControlDefault";
            this.btnGameControlDefault.Size = new System.Drawing.Size(75, 30);
            this.btnGameControlDefault.TabIndex = 0;
            this.btnGameControlDefault.Text = "Default";
            this.toolTip1.SetToolTip(this.btnGameControlDefault, "Click to load Default.");
            this.btnGameControlDefault.UseVisualStyleBackColor = true;
            this.btnGameControlDefault.Click += new System.EventHandler(this.btnGameControlDefault_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.nudQuestionShowDelay);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(15, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(600, 84);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Question Controls Setting";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(14, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(193, 20);
            this.label6.TabIndex = 11;
            this.label6.Text = "Show next question in";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(14, 53);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(437, 20);
            this.label33.TabIndex = 14;
            this.label33.Text = "answered Correctly or when a Question is skipped.";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(270, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(260, 20);
            this.label8.TabIndex = 14;
            this.label8.Text = "second(s) when a Question is";
            // 
            // nudQuestionShowDelay
            // 
            this.nudQuestionShowDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudQuestionShowDelay.Location = new System.Drawing.Point(215, 24);
            this.nudQuestionShowDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudQuestionShowDelay.Name = "nudQuestionShowDelay";
            this.nudQuestionShowDelay.Size = new System.Drawing.Size(50, 26);
            this.nudQuestionShowDelay.TabIndex = 0;
            this.nudQuestionShowDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudQuestionShowDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.label16);
            this.GroupBox2.Controls.Add(this.label4);
            this.GroupBox2.Controls.Add(this.nudAnswerAfterQuestionDelay);
            this.GroupBox2.Controls.Add(this.nudShowAnswerWithDelay);
            this.GroupBox2.Controls.Add(this.Label2);
            this.GroupBox2.Controls.Add(this.rbShowAnswerWithDelay);
            this.GroupBox2.Controls.Add(this.rbShowAnswerTogather);
            this.GroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox2.Location = new System.Drawing.Point(15, 217);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.GroupBox2.Size = new System.Drawing.Size(600, 112);
            this.GroupBox2.TabIndex = 3;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Show Answers Setting";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(373, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 20);
            this.label4.TabIndex = 10;
            this.label4.Text = "second(s).";
            // 
            // nudAnswerAfterQuestionDelay
            // 
            this.nudAnswerAfterQuestionDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAnswerAfterQuestionDelay.Location = new System.Drawing.Point(172, 25);
            this.nudAnswerAfterQuestionDelay.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudAnswerAfterQuestionDelay.Name = "nudAnswerAfterQuestionDelay";
            this.nudAnswerAfterQuestionDelay.Size = new System.Drawing.Size(50, 26);
            this.nudAnswerAfterQuestionDelay.TabIndex = 1;
            this.nudAnswerAfterQuestionDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAnswerAfterQuestionDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudShowAnswerWithDelay
            // 
            this.nudShowAnswerWithDelay.DecimalPlaces = 1;
            this.nudShowAnswerWithDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudShowAnswerWithDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudShowAnswerWithDelay.Location = new System.Drawing.Point(322, 77);
            this.nudShowAnswerWithDelay.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudShowAnswerWithDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudShowAnswerWithDelay.Name = "nudShowAnswerWithDelay";
            this.nudShowAnswerWithDelay.Size = new System.Drawing.Size(50, 26);
            this.nudShowAnswerWithDelay.TabIndex = 4;
            this.nudShowAnswerWithDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudShowAnswerWithDelay.Value = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(222, 24);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(240, 20);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "second(s) after a Question.";
            // 
            // rbShowAnswerWithDelay
            // 
            this.rbShowAnswerWithDelay.AutoSize = true;
            this.rbShowAnswerWithDelay.Location = new System.Drawing.Point(14, 76);
            this.rbShowAnswerWithDelay.Name = "rbShowAnswerWithDelay";
            this.rbShowAnswerWithDelay.Size = new System.Drawing.Size(299, 24);
            this.rbShowAnswerWithDelay.TabIndex = 3;
            this.rbShowAnswerWithDelay.TabStop = true;
            this.rbShowAnswerWithDelay.Text = "Show each answer with delay of";
            this.rbShowAnswerWithDelay.UseVisualStyleBackColor = true;
            this.rbShowAnswerWithDelay.CheckedChanged += new System.EventHandler(this.rbShowAnswerWithDelay_CheckedChanged);
            // 
            // rbShowAnswerTogather
            // 
            this.rbShowAnswerTogather.AutoSize = true;
            this.rbShowAnswerTogather.Location = new System.Drawing.Point(14, 49);
            this.rbShowAnswerTogather.Name = "rbShowAnswerTogather";
            this.rbShowAnswerTogather.Size = new System.Drawing.Size(433, 24);
            this.rbShowAnswerTogather.TabIndex = 2;
            this.rbShowAnswerTogather.TabStop = true;
            this.rbShowAnswerTogather.Text = "Show answers at the same time as the question";
            this.rbShowAnswerTogather.UseMnemonic = false;
            this.rbShowAnswerTogather.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.rbEnableBuzzWithQuestion);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.rbEnableBuzzAfterDelay);
            this.GroupBox1.Controls.Add(this.nudEnableBuzzAfterDelay);
            this.GroupBox1.Controls.Add(this.rbEnableBuzzImmediately);
            this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupBox1.Location = new System.Drawing.Point(15, 101);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(600, 110);
            this.GroupBox1.TabIndex = 2;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Buzzer Controls Setting";
            // 
            // rbEnableBuzzWithQuestion
            // 
            this.rbEnableBuzzWithQuestion.AutoSize = true;
            this.rbEnableBuzzWithQuestion.Location = new System.Drawing.Point(17, 82);
            this.rbEnableBuzzWithQuestion.Name = "rbEnableBuzzWithQuestion";
            this.rbEnableBuzzWithQuestion.Size = new System.Drawing.Size(368, 24);
            this.rbEnableBuzzWithQuestion.TabIndex = 4;
            this.rbEnableBuzzWithQuestion.TabStop = true;
            this.rbEnableBuzzWithQuestion.Text = "Enable Buzzer when Question is shown.";
            this.rbEnableBuzzWithQuestion.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(270, 54);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(98, 20);
            this.Label3.TabIndex = 7;
            this.Label3.Text = "second(s).";
            // 
            // rbEnableBuzzAfterDelay
            // 
            this.rbEnableBuzzAfterDelay.AutoSize = true;
            this.rbEnableBuzzAfterDelay.Location = new System.Drawing.Point(17, 52);
            this.rbEnableBuzzAfterDelay.Name = "rbEnableBuzzAfterDelay";
            this.rbEnableBuzzAfterDelay.Size = new System.Drawing.Size(198, 24);
            this.rbEnableBuzzAfterDelay.TabIndex = 2;
            this.rbEnableBuzzAfterDelay.TabStop = true;
            this.rbEnableBuzzAfterDelay.Text = "Enable Buzzer after";
            this.rbEnableBuzzAfterDelay.UseVisualStyleBackColor = true;
            this.rbEnableBuzzAfterDelay.CheckedChanged += new System.EventHandler(this.rbEnableBuzzAfterDelay_CheckedChanged);
            // 
            // nudEnableBuzzAfterDelay
            // 
            this.nudEnableBuzzAfterDelay.Location = new System.Drawing.Point(215, 52);
            this.nudEnableBuzzAfterDelay.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudEnableBuzzAfterDelay.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudEnableBuzzAfterDelay.Name = "nudEnableBuzzAfterDelay";
            this.nudEnableBuzzAfterDelay.Size = new System.Drawing.Size(50, 26);
            this.nudEnableBuzzAfterDelay.TabIndex = 3;
            this.nudEnableBuzzAfterDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudEnableBuzzAfterDelay.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // rbEnableBuzzImmediately
            // 
            this.rbEnableBuzzImmediately.AutoSize = true;
            this.rbEnableBuzzImmediately.Location = new System.Drawing.Point(17, 22);
            this.rbEnableBuzzImmediately.Name = "rbEnableBuzzImmediately";
            this.rbEnableBuzzImmediately.Size = new System.Drawing.Size(303, 24);
            this.rbEnableBuzzImmediately.TabIndex = 1;
            this.rbEnableBuzzImmediately.TabStop = true;
            this.rbEnableBuzzImmediately.Text = "Player(s) can Buzz Immediately.";
            this.rbEnableBuzzImmediately.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbShowSummaryScreenAfter);
            this.groupBox4.Controls.Add(this.nudSummaryScreenStayDelay);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(15, 425);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(600, 89);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Summary Screen Setting";
            // 
            // cmbShowSummaryScreenAfter
            // 
            this.cmbShowSummaryScreenAfter.FormattingEnabled = true;
            this.cmbShowSummaryScreenAfter.Location = new System.Drawing.Point(271, 25);
            this.cmbShowSummaryScreenAfter.Name = "cmbShowSummaryScreenAfter";
            this.cmbShowSummaryScreenAfter.Size = new System.Drawing.Size(60, 28);
            this.cmbShowSummaryScreenAfter.TabIndex = 16;
            this.cmbShowSummaryScreenAfter.Text = "25";
            // 
            // nudSummaryScreenStayDelay
            // 
            this.nudSummaryScreenStayDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSummaryScreenStayDelay.Location = new System.Drawing.Point(218, 56);
            this.nudSummaryScreenStayDelay.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nudSummaryScreenStayDelay.Name = "nudSummaryScreenStayDelay";
            this.nudSummaryScreenStayDelay.Size = new System.Drawing.Size(50, 26);
            this.nudSummaryScreenStayDelay.TabIndex = 1;
            this.nudSummaryScreenStayDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSummaryScreenStayDelay.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(337, 28);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(211, 20);
            this.label32.TabIndex = 15;
            this.label32.Text = "second(s) [Unattended].";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(17, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(232, 20);
            this.label5.TabIndex = 13;
            this.label5.Text = "Summary Screen stays for";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(270, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(243, 20);
            this.label7.TabIndex = 15;
            this.label7.Text = "second(s) then gets closed.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(248, 20);
            this.label1.TabIndex = 13;
            this.label1.Text = "Show Summary Screen after";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbPenalizeUnanswered);
            this.groupBox3.Controls.Add(this.cbPenalizeIncorrect);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(15, 336);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(600, 83);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Penalization Setting";
            // 
            // cbPenalizeUnanswered
            // 
            this.cbPenalizeUnanswered.AutoSize = true;
            this.cbPenalizeUnanswered.Location = new System.Drawing.Point(17, 50);
            this.cbPenalizeUnanswered.Name = "cbPenalizeUnanswered";
            this.cbPenalizeUnanswered.Size = new System.Drawing.Size(503, 24);
            this.cbPenalizeUnanswered.TabIndex = 1;
            this.cbPenalizeUnanswered.Text = "Penalize a Player for each unanswered ABCD Question.";
            this.cbPenalizeUnanswered.UseVisualStyleBackColor = true;
            // 
            // cbPenalizeIncorrect
            // 
            this.cbPenalizeIncorrect.AutoSize = true;
            this.cbPenalizeIncorrect.Location = new System.Drawing.Point(17, 21);
            this.cbPenalizeIncorrect.Name = "cbPenalizeIncorrect";
            this.cbPenalizeIncorrect.Size = new System.Drawing.Size(407, 24);
            this.cbPenalizeIncorrect.TabIndex = 0;
            this.cbPenalizeIncorrect.Text = "Penalize a Player for each Incorrect Answer.";
            this.cbPenalizeIncorrect.UseVisualStyleBackColor = true;
            // 
            // tpCustomizeGraphics
            // 
            this.tpCustomizeGraphics.BackColor = System.Drawing.Color.Silver;
            this.tpCustomizeGraphics.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tpCustomizeGraphics.Controls.Add(this.ucFSSQuestionNoTextFont);
            this.tpCustomizeGraphics.Controls.Add(this.label15);
            this.tpCustomizeGraphics.Controls.Add(this.label14);
            this.tpCustomizeGraphics.Controls.Add(this.lblInfo);
            this.tpCustomizeGraphics.Controls.Add(this.txtSpecialText);
            this.tpCustomizeGraphics.Controls.Add(this.label13);
            this.tpCustomizeGraphics.Controls.Add(this.txtGameLogoImage);
            this.tpCustomizeGraphics.Controls.Add(this.label12);
            this.tpCustomizeGraphics.Controls.Add(this.btn_browse3);
            this.tpCustomizeGraphics.Controls.Add(this.btnCustomizeGraphicsDefault);
            this.tpCustomizeGraphics.Controls.Add(this.txtGameOverImage);
            this.tpCustomizeGraphics.Controls.Add(this.label10);
            this.tpCustomizeGraphics.Controls.Add(this.btn_browse2);
            this.tpCustomizeGraphics.Controls.Add(this.btn_browse1);
            this.tpCustomizeGraphics.Controls.Add(this.label9);
            this.tpCustomizeGraphics.Controls.Add(this.txtPlayerBackGround);
            this.tpCustomizeGraphics.Controls.Add(this.ucFSSSpecialTextFont);
            this.tpCustomizeGraphics.Location = new System.Drawing.Point(4, 25);
            this.tpCustomizeGraphics.Name = "tpCustomizeGraphics";
            this.tpCustomizeGraphics.Size = new System.Drawing.Size(621, 567);
            this.tpCustomizeGraphics.TabIndex = 4;
            this.tpCustomizeGraphics.Text = "Customize Graphics";
            // 
            // ucFSSQuestionNoTextFont
            // 
            this.ucFSSQuestionNoTextFont.BackColor = System.Drawing.Color.Transparent;
            this.ucFSSQuestionNoTextFont.Location = new System.Drawing.Point(13, 410);
            this.ucFSSQuestionNoTextFont.Margin = new System.Windows.Forms.Padding(4);
            this.ucFSSQuestionNoTextFont.MinimumSize = new System.Drawing.Size(500, 100);
            this.ucFSSQuestionNoTextFont.MyFontColor = System.Drawing.Color.Transparent;
            this.ucFSSQuestionNoTextFont.MyFontFamily = "";
            this.ucFSSQuestionNoTextFont.MyFontIsBold = false;
            this.ucFSSQuestionNoTextFont.MyFontIsItalic = false;
            this.ucFSSQuestionNoTextFont.MyFontIsUnderlined = false;
            this.ucFSSQuestionNoTextFont.MyFontSize = "";
            this.ucFSSQuestionNoTextFont.MyLoadFontType = Trivia_Ladder_Pro.ucFontStyleSelector.FontType.LoadSystemFonts;
            this.ucFSSQuestionNoTextFont.Name = "ucFSSQuestionNoTextFont";
            this.ucFSSQuestionNoTextFont.Size = new System.Drawing.Size(503, 100);
            this.ucFSSQuestionNoTextFont.TabIndex = 19;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(25, 390);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(446, 20);
            this.label15.TabIndex = 18;
            this.label15.Text = "Font Family and Color for Remaining Question Text:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(25, 257);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(339, 20);
            this.label14.TabIndex = 13;
            this.label14.Text = "Font Family and Color for Special Text:";
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblInfo.Location = new System.Drawing.Point(18, 513);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(403, 45);
            this.lblInfo.TabIndex = 12;
            this.lblInfo.Text = "lblInfo";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSpecialText
            // 
            this.txtSpecialText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSpecialText.Location = new System.Drawing.Point(28, 213);
            this.txtSpecialText.Name = "txtSpecialText";
            this.txtSpecialText.Size = new System.Drawing.Size(472, 26);
            this.txtSpecialText.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(25, 193);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(307, 20);
            this.label13.TabIndex = 10;
            this.label13.Text = "Special Text for Secondary Screen:";
            // 
            // txtGameLogoImage
            // 
            this.txtGameLogoImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGameLogoImage.Location = new System.Drawing.Point(28, 147);
            this.txtGameLogoImage.Name = "txtGameLogoImage";
            this.txtGameLogoImage.ReadOnly = true;
            this.txtGameLogoImage.Size = new System.Drawing.Size(441, 26);
            this.txtGameLogoImage.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(25, 127);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(149, 20);
            this.label12.TabIndex = 7;
            this.label12.Text = "Logo Image File:";
            // 
            // btn_browse3
            // 
            this.btn_browse3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_browse3.Location = new System.Drawing.Point(475, 147);
            this.btn_browse3.Name = "btn_browse3";
            this.btn_browse3.Size = new System.Drawing.Size(25, 23);
            this.btn_browse3.TabIndex = 9;
            this.btn_browse3.Text = "...";
            this.btn_browse3.UseVisualStyleBackColor = true;
            this.btn_browse3.Click += new System.EventHandler(this.btn_browse3_Click);
            // 
            // btnCustomizeGraphicsDefault
            // 
            this.btnCustomizeGraphicsDefault.Location = new System.Drawing.Point(440, 525);
            this.btnCustomizeGraphicsDefault.Name = "btnCustomizeGraphicsDefault";
            this.btnCustomizeGraphicsDefault.Size = new System.Drawing.Size(75, 30);
            this.btnCustomizeGraphicsDefault.TabIndex = 0;
            this.btnCustomizeGraphicsDefault.Text = "Default";
            this.toolTip1.SetToolTip(this.btnCustomizeGraphicsDefault, "Click to load Default.");
            this.btnCustomizeGraphicsDefault.UseVisualStyleBackColor = true;
            this.btnCustomizeGraphicsDefault.Click += new System.EventHandler(this.btnCustomizeGraphicsDefault_Click);
            // 
            // txtGameOverImage
            // 
            this.txtGameOverImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGameOverImage.Location = new System.Drawing.Point(28, 93);
            this.txtGameOverImage.Name = "txtGameOverImage";
            this.txtGameOverImage.ReadOnly = true;
            this.txtGameOverImage.Size = new System.Drawing.Size(441, 26);
            this.txtGameOverImage.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(25, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(203, 20);
            this.label10.TabIndex = 4;
            this.label10.Text = "Game Over Image File:";
            // 
            // btn_browse2
            // 
            this.btn_browse2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_browse2.Location = new System.Drawing.Point(475, 93);
            this.btn_browse2.Name = "btn_browse2";
            this.btn_browse2.Size = new System.Drawing.Size(25, 23);
            this.btn_browse2.TabIndex = 6;
            this.btn_browse2.Text = "...";
            this.btn_browse2.UseVisualStyleBackColor = true;
            this.btn_browse2.Click += new System.EventHandler(this.btn_browse_game_over_image_Click);
            // 
            // btn_browse1
            // 
            this.btn_browse1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_browse1.Location = new System.Drawing.Point(475, 40);
            this.btn_browse1.Name = "btn_browse1";
            this.btn_browse1.Size = new System.Drawing.Size(25, 23);
            this.btn_browse1.TabIndex = 3;
            this.btn_browse1.Text = "...";
            this.btn_browse1.UseVisualStyleBackColor = true;
            this.btn_browse1.Click += new System.EventHandler(this.btn_browse_player_screen_bg_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(25, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(310, 20);
            this.label9.TabIndex = 1;
            this.label9.Text = "Secondary Screen Background File:";
            // 
            // txtPlayerBackGround
            // 
            this.txtPlayerBackGround.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlayerBackGround.Location = new System.Drawing.Point(28, 40);
            this.txtPlayerBackGround.Name = "txtPlayerBackGround";
            this.txtPlayerBackGround.ReadOnly = true;
            this.txtPlayerBackGround.Size = new System.Drawing.Size(441, 26);
            this.txtPlayerBackGround.TabIndex = 2;
            // 
            // ucFSSSpecialTextFont
            // 
            this.ucFSSSpecialTextFont.BackColor = System.Drawing.Color.Transparent;
            this.ucFSSSpecialTextFont.Location = new System.Drawing.Point(13, 277);
            this.ucFSSSpecialTextFont.Margin = new System.Windows.Forms.Padding(4);
            this.ucFSSSpecialTextFont.MinimumSize = new System.Drawing.Size(500, 100);
            this.ucFSSSpecialTextFont.MyFontColor = System.Drawing.Color.Transparent;
            this.ucFSSSpecialTextFont.MyFontFamily = "";
            this.ucFSSSpecialTextFont.MyFontIsBold = false;
            this.ucFSSSpecialTextFont.MyFontIsItalic = false;
            this.ucFSSSpecialTextFont.MyFontIsUnderlined = false;
            this.ucFSSSpecialTextFont.MyFontSize = "";
            this.ucFSSSpecialTextFont.MyLoadFontType = Trivia_Ladder_Pro.ucFontStyleSelector.FontType.LoadSystemFonts;
            this.ucFSSSpecialTextFont.Name = "ucFSSSpecialTextFont";
            this.ucFSSSpecialTextFont.Size = new System.Drawing.Size(503, 100);
            this.ucFSSSpecialTextFont.TabIndex = 17;
            // 
            // tpSoundCards
            // 
            this.tpSoundCards.BackColor = System.Drawing.Color.Silver;
            this.tpSoundCards.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tpSoundCards.Controls.Add(this.btnSoundCardsDefault);
            this.tpSoundCards.Controls.Add(this.label11);
            this.tpSoundCards.Controls.Add(this.cmbSoundCards);
            this.tpSoundCards.Location = new System.Drawing.Point(4, 25);
            this.tpSoundCards.Name = "tpSoundCards";
            this.tpSoundCards.Size = new System.Drawing.Size(621, 567);
            this.tpSoundCards.TabIndex = 5;
            this.tpSoundCards.Text = "Sound Cards";
            // 
            // btnSoundCardsDefault
            // 
            this.btnSoundCardsDefault.Location = new System.Drawing.Point(440, 525);
            this.btnSoundCardsDefault.Name = "btnSoundCardsDefault";
            this.btnSoundCardsDefault.Size = new System.Drawing.Size(75, 30);
            this.btnSoundCardsDefault.TabIndex = 0;
            this.btnSoundCardsDefault.Text = "Default";
            this.toolTip1.SetToolTip(this.btnSoundCardsDefault, "Click to load Default.");
            this.btnSoundCardsDefault.UseVisualStyleBackColor = true;
            this.btnSoundCardsDefault.Click += new System.EventHandler(this.btnSoundCardsDefault_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(34, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(249, 20);
            this.label11.TabIndex = 2;
            this.label11.Text = "Sound Cards in this System:";
            // 
            // cmbSoundCards
            // 
            this.cmbSoundCards.FormattingEnabled = true;
            this.cmbSoundCards.Location = new System.Drawing.Point(34, 56);
            this.cmbSoundCards.Name = "cmbSoundCards";
            this.cmbSoundCards.Size = new System.Drawing.Size(464, 24);
            this.cmbSoundCards.TabIndex = 1;
            // 
            // tpTMRouting
            // 
            this.tpTMRouting.BackColor = System.Drawing.Color.Silver;
            this.tpTMRouting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tpTMRouting.Controls.Add(this.chkSwapRouters);
            this.tpTMRouting.Controls.Add(this.flpContainer);
            this.tpTMRouting.Controls.Add(this.btnR3RoutingDefault);
            this.tpTMRouting.Location = new System.Drawing.Point(4, 25);
            this.tpTMRouting.Name = "tpTMRouting";
            this.tpTMRouting.Padding = new System.Windows.Forms.Padding(3);
            this.tpTMRouting.Size = new System.Drawing.Size(621, 567);
            this.tpTMRouting.TabIndex = 2;
            this.tpTMRouting.Text = "TM Routing";
            // 
            // chkSwapRouters
            // 
            this.chkSwapRouters.AutoSize = true;
            this.chkSwapRouters.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSwapRouters.Location = new System.Drawing.Point(10, 530);
            this.chkSwapRouters.Name = "chkSwapRouters";
            this.chkSwapRouters.Size = new System.Drawing.Size(276, 24);
            this.chkSwapRouters.TabIndex = 12;
            this.chkSwapRouters.Text = "Swap Routers when Changed";
            this.toolTip1.SetToolTip(this.chkSwapRouters, "Click to toggle Type of TM Routing Configuration.");
            this.chkSwapRouters.UseVisualStyleBackColor = true;
            // 
            // flpContainer
            // 
            this.flpContainer.AutoScroll = true;
            this.flpContainer.Location = new System.Drawing.Point(10, 9);
            this.flpContainer.Margin = new System.Windows.Forms.Padding(0);
            this.flpContainer.Name = "flpContainer";
            this.flpContainer.Size = new System.Drawing.Size(509, 504);
            this.flpContainer.TabIndex = 11;
            this.flpContainer.Scroll += new System.Windows.Forms.ScrollEventHandler(this.flpContainer_Scroll);
            // 
            // btnR3RoutingDefault
            // 
            this.btnR3RoutingDefault.Location = new System.Drawing.Point(440, 525);
            this.btnR3RoutingDefault.Name = "btnR3RoutingDefault";
            this.btnR3RoutingDefault.Size = new System.Drawing.Size(75, 30);
            this.btnR3RoutingDefault.TabIndex = 0;
            this.btnR3RoutingDefault.Text = "Default";
            this.toolTip1.SetToolTip(this.btnR3RoutingDefault, "Click to load Default.");
            this.btnR3RoutingDefault.UseVisualStyleBackColor = true;
            this.btnR3RoutingDefault.Click += new System.EventHandler(this.btnR3RoutingDefault_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resettoSavedSettingsToolStripMenuItem,
            this.resetToSavedRoutingToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(240, 56);
            // 
            // resettoSavedSettingsToolStripMenuItem
            // 
            this.resettoSavedSettingsToolStripMenuItem.Name = "resettoSavedSettingsToolStripMenuItem";
            this.resettoSavedSettingsToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.resettoSavedSettingsToolStripMenuItem.Text = "Reset to Saved Settings";
            this.resettoSavedSettingsToolStripMenuItem.Click += new System.EventHandler(this.resettoSavedSettingsToolStripMenuItem_Click);
            // 
            // resetToSavedRoutingToolStripMenuItem
            // 
            this.resetToSavedRoutingToolStripMenuItem.Name = "resetToSavedRoutingToolStripMenuItem";
            this.resetToSavedRoutingToolStripMenuItem.Size = new System.Drawing.Size(239, 26);
            this.resetToSavedRoutingToolStripMenuItem.Text = "Reset to Saved Routing";
            this.resetToSavedRoutingToolStripMenuItem.Click += new System.EventHandler(this.resetToSavedRoutingToolStripMenuItem_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(342, 632);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(140, 40);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "Save & Apply";
            this.toolTip1.SetToolTip(this.btnApply, "Click to Save and Apply the Settings.");
            this.btnApply.UseMnemonic = false;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(497, 632);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 40);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel & Exit";
            this.toolTip1.SetToolTip(this.btnCancel, "Click to Decline and Exit Settings.");
            this.btnCancel.UseMnemonic = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // chkImportTrivia
            // 
            this.chkImportTrivia.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkImportTrivia.AutoSize = true;
            this.chkImportTrivia.Location = new System.Drawing.Point(12, 646);
            this.chkImportTrivia.Name = "chkImportTrivia";
            this.chkImportTrivia.Size = new System.Drawing.Size(289, 21);
            this.chkImportTrivia.TabIndex = 3;
            this.chkImportTrivia.Text = "Show \"Import Old Trivia\" on Next Launch.";
            this.chkImportTrivia.UseVisualStyleBackColor = true;
            this.chkImportTrivia.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(30, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 20);
            this.label16.TabIndex = 11;
            this.label16.Text = "Show answers";
            // 
            // GameSettingsDialogTab
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(653, 688);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.chkImportTrivia);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControlSettings);
            this.Controls.Add(this.btnApply);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(600, 726);
            this.Name = "GameSettingsDialogTab";
            this.ShowInTaskbar = false;
            this.Text = "Options and Preferences";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetGame_FormClosing);
            this.Load += new System.EventHandler(this.frmSetGame_Load);
            this.tabControlSettings.ResumeLayout(false);
            this.tpGameControl.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuestionShowDelay)).EndInit();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnswerAfterQuestionDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShowAnswerWithDelay)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEnableBuzzAfterDelay)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSummaryScreenStayDelay)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tpCustomizeGraphics.ResumeLayout(false);
            this.tpCustomizeGraphics.PerformLayout();
            this.tpSoundCards.ResumeLayout(false);
            this.tpSoundCards.PerformLayout();
            this.tpTMRouting.ResumeLayout(false);
            this.tpTMRouting.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlSettings;
        private System.Windows.Forms.TabPage tpGameControl;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.NumericUpDown nudAnswerAfterQuestionDelay;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.RadioButton rbEnableBuzzImmediately;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.RadioButton rbEnableBuzzAfterDelay;
        private System.Windows.Forms.NumericUpDown nudEnableBuzzAfterDelay;
        private System.Windows.Forms.RadioButton rbEnableBuzzWithQuestion;
        private System.Windows.Forms.GroupBox GroupBox2;
        private System.Windows.Forms.RadioButton rbShowAnswerWithDelay;
        private System.Windows.Forms.RadioButton rbShowAnswerTogather;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbPenalizeUnanswered;
        private System.Windows.Forms.CheckBox cbPenalizeIncorrect;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudShowAnswerWithDelay;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudQuestionShowDelay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudSummaryScreenStayDelay;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tpTMRouting;
        private System.Windows.Forms.Button btnR3RoutingDefault;
        private System.Windows.Forms.FlowLayoutPanel flpContainer;
        private System.Windows.Forms.TabPage tpCustomizeGraphics;
        private System.Windows.Forms.Button btn_browse1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPlayerBackGround;
        private System.Windows.Forms.TextBox txtGameOverImage;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_browse2;
        private System.Windows.Forms.Button btnCustomizeGraphicsDefault;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TabPage tpSoundCards;
        private System.Windows.Forms.ComboBox cmbSoundCards;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnSoundCardsDefault;
        private System.Windows.Forms.TextBox txtGameLogoImage;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btn_browse3;
        private System.Windows.Forms.TextBox txtSpecialText;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label label14;
        private ucFontStyleSelector ucFSSSpecialTextFont;
        private ucFontStyleSelector ucFSSQuestionNoTextFont;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem resettoSavedSettingsToolStripMenuItem;
        private System.Windows.Forms.Button btnGameControlDefault;
        private System.Windows.Forms.ToolStripMenuItem resetToSavedRoutingToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbShowSummaryScreenAfter;
        private System.Windows.Forms.CheckBox chkSwapRouters;
        private System.Windows.Forms.CheckBox chkImportTrivia;
        private System.Windows.Forms.Label label16;
    }
}
