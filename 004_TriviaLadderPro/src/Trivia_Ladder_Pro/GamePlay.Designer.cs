namespace Trivia_Ladder_Pro
{
	partial class GamePlay
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
			gLabel.cBlendItems cBlendItems2 = new gLabel.cBlendItems();
			gLabel.cBlendItems cBlendItems3 = new gLabel.cBlendItems();
			gLabel.cBlendItems cBlendItems4 = new gLabel.cBlendItems();
			gLabel.cBlendItems cBlendItems5 = new gLabel.cBlendItems();
			gLabel.cBlendItems cBlendItems6 = new gLabel.cBlendItems();
			gLabel.cBlendItems cBlendItems7 = new gLabel.cBlendItems();
			gLabel.cBlendItems cBlendItems8 = new gLabel.cBlendItems();
			gLabel.cBlendItems cBlendItems9 = new gLabel.cBlendItems();
			this.pnlInformation = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.autoLabel1 = new AutoLabel();
			this.alblCurrentQNo = new AutoLabel();
			this.autoLabel2 = new AutoLabel();
			this.alblRemainingQNo = new AutoLabel();
			this.alblBuzzedBy = new AutoLabel();
			this.alblBuzzerNo = new AutoLabel();
			this.alblAnswer = new AutoLabel();
			this.alblAnswerValue = new AutoLabel();
			this.timerPlay = new System.Windows.Forms.Timer(this.components);
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.gbtnRemove = new Glass.GlassButton();
			this.gbtnAdd = new Glass.GlassButton();
			this.gbtnRefresh = new Glass.GlassButton();
			this.gbtnGetPlayers = new Glass.GlassButton();
			this.gbtnGetPrize = new Glass.GlassButton();
			this.gbtnGetTrivia = new Glass.GlassButton();
			this.gbtnCorrect = new Glass.GlassButton();
			this.gbtnIncorrect = new Glass.GlassButton();
			this.gbtnPassThis = new Glass.GlassButton();
			this.gbtnSkipThis = new Glass.GlassButton();
			this.gbtnStartPause = new Glass.GlassButton();
			this.gbtnEnd = new Glass.GlassButton();
			this.timerfadeaway = new System.Windows.Forms.Timer(this.components);
			this.timerblink = new System.Windows.Forms.Timer(this.components);
			this.timerKeyPress = new System.Windows.Forms.Timer(this.components);
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.pnlTrivia = new System.Windows.Forms.Panel();
			this.pnlLoadGameSets = new System.Windows.Forms.Panel();
			this.tlpLoadGameSets = new System.Windows.Forms.TableLayoutPanel();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.pnlGamePlay = new System.Windows.Forms.Panel();
			this.tlpGamePlay = new System.Windows.Forms.TableLayoutPanel();
			this.pnlControl = new System.Windows.Forms.Panel();
			this.tlpControl = new System.Windows.Forms.TableLayoutPanel();
			this.alblInfo = new AutoLabel();
			this.pnlPrizeControls = new System.Windows.Forms.Panel();
			this.tlpPrizeControls = new System.Windows.Forms.TableLayoutPanel();
			this.pnlRight = new System.Windows.Forms.Panel();
			this.pnlPrizeContainer = new System.Windows.Forms.Panel();
			this.pnlPlayerContainer = new System.Windows.Forms.FlowLayoutPanel();
			this.timerCountDownToSummary = new System.Windows.Forms.Timer(this.components);
			this.pnlInformation.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.pnlLoadGameSets.SuspendLayout();
			this.tlpLoadGameSets.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlGamePlay.SuspendLayout();
			this.tlpGamePlay.SuspendLayout();
			this.pnlControl.SuspendLayout();
			this.tlpControl.SuspendLayout();
			this.pnlPrizeControls.SuspendLayout();
			this.tlpPrizeControls.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlInformation
			// 
			this.pnlInformation.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlInformation.Controls.Add(this.tableLayoutPanel1);
			this.pnlInformation.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInformation.Location = new System.Drawing.Point(0, 0);
			this.pnlInformation.Margin = new System.Windows.Forms.Padding(0);
			this.pnlInformation.Name = "pnlInformation";
			this.pnlInformation.Size = new System.Drawing.Size(697, 86);
			this.pnlInformation.TabIndex = 36;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.40179F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.821428F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.4878F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.512196F));
			this.tableLayoutPanel1.Controls.Add(this.autoLabel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.alblCurrentQNo, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.autoLabel2, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.alblRemainingQNo, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.alblBuzzedBy, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.alblBuzzerNo, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.alblAnswer, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.alblAnswerValue, 3, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(693, 82);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// autoLabel1
			// 
			this.autoLabel1.BorderWidth = 1F;
			this.autoLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.autoLabel1.Font = new System.Drawing.Font("Arial", 19F);
			this.autoLabel1.ForeColor = System.Drawing.Color.White;
			cBlendItems1.iColor = new System.Drawing.Color[] { System.Drawing.Color.AliceBlue, System.Drawing.Color.RoyalBlue, System.Drawing.Color.Navy };
			cBlendItems1.iPoint = new float[] { 0F, 0.5F, 1F };
			this.autoLabel1.ForeColorBlend = cBlendItems1;
			this.autoLabel1.Glow = 0;
			this.autoLabel1.GlowColor = System.Drawing.Color.CornflowerBlue;
			this.autoLabel1.Location = new System.Drawing.Point(4, 0);
			this.autoLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.autoLabel1.MouseOver = false;
			this.autoLabel1.Name = "autoLabel1";
			this.autoLabel1.OverrideFontSize = 0F;
			this.autoLabel1.PulseSpeed = 25;
			this.autoLabel1.Size = new System.Drawing.Size(271, 41);
			this.autoLabel1.TabIndex = 27;
			this.autoLabel1.Text = "Question Number:";
			this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolTip1.SetToolTip(this.autoLabel1, "Current Question Number.");
			// 
			// alblCurrentQNo
			// 
			this.alblCurrentQNo.BorderWidth = 1F;
			this.alblCurrentQNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.alblCurrentQNo.Font = new System.Drawing.Font("Arial", 20F);
			this.alblCurrentQNo.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			cBlendItems2.iColor = new System.Drawing.Color[] { System.Drawing.Color.AliceBlue, System.Drawing.Color.RoyalBlue, System.Drawing.Color.Navy };
			cBlendItems2.iPoint = new float[] { 0F, 0.5F, 1F };
			this.alblCurrentQNo.ForeColorBlend = cBlendItems2;
			this.alblCurrentQNo.Glow = 0;
			this.alblCurrentQNo.GlowColor = System.Drawing.Color.CornflowerBlue;
			this.alblCurrentQNo.Location = new System.Drawing.Point(283, 0);
			this.alblCurrentQNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.alblCurrentQNo.MouseOver = false;
			this.alblCurrentQNo.Name = "alblCurrentQNo";
			this.alblCurrentQNo.OverrideFontSize = 0F;
			this.alblCurrentQNo.PulseSpeed = 30;
			this.alblCurrentQNo.Size = new System.Drawing.Size(59, 41);
			this.alblCurrentQNo.TabIndex = 3;
			this.alblCurrentQNo.Text = "0";
			this.alblCurrentQNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// autoLabel2
			// 
			this.autoLabel2.BorderWidth = 1F;
			this.autoLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.autoLabel2.Font = new System.Drawing.Font("Arial", 16F);
			this.autoLabel2.ForeColor = System.Drawing.Color.White;
			cBlendItems3.iColor = new System.Drawing.Color[] { System.Drawing.Color.AliceBlue, System.Drawing.Color.RoyalBlue, System.Drawing.Color.Navy };
			cBlendItems3.iPoint = new float[] { 0F, 0.5F, 1F };
			this.autoLabel2.ForeColorBlend = cBlendItems3;
			this.autoLabel2.Glow = 0;
			this.autoLabel2.GlowColor = System.Drawing.Color.CornflowerBlue;
			this.autoLabel2.Location = new System.Drawing.Point(350, 0);
			this.autoLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.autoLabel2.MouseOver = false;
			this.autoLabel2.Name = "autoLabel2";
			this.autoLabel2.OverrideFontSize = 0F;
			this.autoLabel2.PulseSpeed = 25;
			this.autoLabel2.Size = new System.Drawing.Size(271, 41);
			this.autoLabel2.TabIndex = 28;
			this.autoLabel2.Text = "Questions Remaining:";
			this.autoLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolTip1.SetToolTip(this.autoLabel2, "Remaining Question Number.");
			// 
			// alblRemainingQNo
			// 
			this.alblRemainingQNo.BorderWidth = 1F;
			this.alblRemainingQNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.alblRemainingQNo.Font = new System.Drawing.Font("Arial", 20F);
			this.alblRemainingQNo.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			cBlendItems4.iColor = new System.Drawing.Color[] { System.Drawing.Color.AliceBlue, System.Drawing.Color.RoyalBlue, System.Drawing.Color.Navy };
			cBlendItems4.iPoint = new float[] { 0F, 0.5F, 1F };
			this.alblRemainingQNo.ForeColorBlend = cBlendItems4;
			this.alblRemainingQNo.Glow = 0;
			this.alblRemainingQNo.GlowColor = System.Drawing.Color.CornflowerBlue;
			this.alblRemainingQNo.Location = new System.Drawing.Point(629, 0);
			this.alblRemainingQNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.alblRemainingQNo.MouseOver = false;
			this.alblRemainingQNo.Name = "alblRemainingQNo";
			this.alblRemainingQNo.OverrideFontSize = 0F;
			this.alblRemainingQNo.PulseSpeed = 30;
			this.alblRemainingQNo.Size = new System.Drawing.Size(60, 41);
			this.alblRemainingQNo.TabIndex = 25;
			this.alblRemainingQNo.Text = "0";
			this.alblRemainingQNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// alblBuzzedBy
			// 
			this.alblBuzzedBy.BorderWidth = 1F;
			this.alblBuzzedBy.Dock = System.Windows.Forms.DockStyle.Fill;
			this.alblBuzzedBy.Font = new System.Drawing.Font("Arial", 20F);
			this.alblBuzzedBy.ForeColor = System.Drawing.Color.White;
			cBlendItems5.iColor = new System.Drawing.Color[] { System.Drawing.Color.AliceBlue, System.Drawing.Color.RoyalBlue, System.Drawing.Color.Navy };
			cBlendItems5.iPoint = new float[] { 0F, 0.5F, 1F };
			this.alblBuzzedBy.ForeColorBlend = cBlendItems5;
			this.alblBuzzedBy.Glow = 0;
			this.alblBuzzedBy.GlowColor = System.Drawing.Color.CornflowerBlue;
			this.alblBuzzedBy.Location = new System.Drawing.Point(4, 41);
			this.alblBuzzedBy.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.alblBuzzedBy.MouseOver = false;
			this.alblBuzzedBy.Name = "alblBuzzedBy";
			this.alblBuzzedBy.OverrideFontSize = 0F;
			this.alblBuzzedBy.PulseSpeed = 25;
			this.alblBuzzedBy.Size = new System.Drawing.Size(271, 41);
			this.alblBuzzedBy.TabIndex = 21;
			this.alblBuzzedBy.Text = "Buzzer Number:";
			this.alblBuzzedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolTip1.SetToolTip(this.alblBuzzedBy, "Active Buzzer/Player Number.");
			// 
			// alblBuzzerNo
			// 
			this.alblBuzzerNo.BorderWidth = 1F;
			this.alblBuzzerNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.alblBuzzerNo.Font = new System.Drawing.Font("Arial", 20F);
			this.alblBuzzerNo.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			cBlendItems6.iColor = new System.Drawing.Color[] { System.Drawing.Color.AliceBlue, System.Drawing.Color.RoyalBlue, System.Drawing.Color.Navy };
			cBlendItems6.iPoint = new float[] { 0F, 0.5F, 1F };
			this.alblBuzzerNo.ForeColorBlend = cBlendItems6;
			this.alblBuzzerNo.Glow = 0;
			this.alblBuzzerNo.GlowColor = System.Drawing.Color.CornflowerBlue;
			this.alblBuzzerNo.Location = new System.Drawing.Point(283, 41);
			this.alblBuzzerNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.alblBuzzerNo.MouseOver = false;
			this.alblBuzzerNo.Name = "alblBuzzerNo";
			this.alblBuzzerNo.OverrideFontSize = 0F;
			this.alblBuzzerNo.PulseSpeed = 25;
			this.alblBuzzerNo.Size = new System.Drawing.Size(59, 41);
			this.alblBuzzerNo.TabIndex = 22;
			this.alblBuzzerNo.Text = "0";
			this.alblBuzzerNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.alblBuzzerNo.TextChanged += new System.EventHandler(this.alblBuzzerNo_TextChanged);
			// 
			// alblAnswer
			// 
			this.alblAnswer.BorderWidth = 1F;
			this.alblAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.alblAnswer.Font = new System.Drawing.Font("Arial", 20F);
			this.alblAnswer.ForeColor = System.Drawing.Color.White;
			cBlendItems7.iColor = new System.Drawing.Color[] { System.Drawing.Color.AliceBlue, System.Drawing.Color.RoyalBlue, System.Drawing.Color.Navy };
			cBlendItems7.iPoint = new float[] { 0F, 0.5F, 1F };
			this.alblAnswer.ForeColorBlend = cBlendItems7;
			this.alblAnswer.Glow = 0;
			this.alblAnswer.GlowColor = System.Drawing.Color.CornflowerBlue;
			this.alblAnswer.Location = new System.Drawing.Point(350, 41);
			this.alblAnswer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.alblAnswer.MouseOver = false;
			this.alblAnswer.Name = "alblAnswer";
			this.alblAnswer.OverrideFontSize = 0F;
			this.alblAnswer.PulseSpeed = 25;
			this.alblAnswer.Size = new System.Drawing.Size(271, 41);
			this.alblAnswer.TabIndex = 23;
			this.alblAnswer.Text = "Answer Pressed:";
			this.alblAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolTip1.SetToolTip(this.alblAnswer, "Answer by the Contestant.");
			// 
			// alblAnswerValue
			// 
			this.alblAnswerValue.BorderWidth = 1F;
			this.alblAnswerValue.Dock = System.Windows.Forms.DockStyle.Fill;
			this.alblAnswerValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
			this.alblAnswerValue.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			cBlendItems8.iColor = new System.Drawing.Color[] { System.Drawing.Color.AliceBlue, System.Drawing.Color.RoyalBlue, System.Drawing.Color.Navy };
			cBlendItems8.iPoint = new float[] { 0F, 0.5F, 1F };
			this.alblAnswerValue.ForeColorBlend = cBlendItems8;
			this.alblAnswerValue.Glow = 0;
			this.alblAnswerValue.GlowColor = System.Drawing.Color.CornflowerBlue;
			this.alblAnswerValue.Location = new System.Drawing.Point(629, 41);
			this.alblAnswerValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.alblAnswerValue.MouseOver = false;
			this.alblAnswerValue.Name = "alblAnswerValue";
			this.alblAnswerValue.OverrideFontSize = 0F;
			this.alblAnswerValue.PulseSpeed = 25;
			this.alblAnswerValue.Size = new System.Drawing.Size(60, 41);
			this.alblAnswerValue.TabIndex = 23;
			this.alblAnswerValue.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// timerPlay
			// 
			this.timerPlay.Tick += new System.EventHandler(this.timerPlay_Tick);
			// 
			// gbtnRemove
			// 
			this.gbtnRemove.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.gbtnRemove.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnRemove.GlowColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.gbtnRemove.Image = global::Trivia_Ladder_Pro.Properties.Resources.subs_16;
			this.gbtnRemove.InnerBorderColor = System.Drawing.Color.Maroon;
			this.gbtnRemove.Location = new System.Drawing.Point(0, 70);
			this.gbtnRemove.Margin = new System.Windows.Forms.Padding(0);
			this.gbtnRemove.Name = "gbtnRemove";
			this.gbtnRemove.OuterBorderColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.gbtnRemove.Size = new System.Drawing.Size(40, 36);
			this.gbtnRemove.TabIndex = 41;
			this.gbtnRemove.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.ToolTip1.SetToolTip(this.gbtnRemove, "Click to Remove a step from buttom.");
			this.gbtnRemove.Click += new System.EventHandler(this.gbtnRemove_Click);
			// 
			// gbtnAdd
			// 
			this.gbtnAdd.BackColor = System.Drawing.Color.Lime;
			this.gbtnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnAdd.GlowColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.gbtnAdd.Image = global::Trivia_Ladder_Pro.Properties.Resources.adds_16;
			this.gbtnAdd.InnerBorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.gbtnAdd.Location = new System.Drawing.Point(0, 0);
			this.gbtnAdd.Margin = new System.Windows.Forms.Padding(0);
			this.gbtnAdd.Name = "gbtnAdd";
			this.gbtnAdd.OuterBorderColor = System.Drawing.Color.Green;
			this.gbtnAdd.Size = new System.Drawing.Size(40, 35);
			this.gbtnAdd.TabIndex = 40;
			this.gbtnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolTip1.SetToolTip(this.gbtnAdd, "Click to Add a step at buttom.");
			this.gbtnAdd.Click += new System.EventHandler(this.gbtnAdd_Click);
			// 
			// gbtnRefresh
			// 
			this.gbtnRefresh.BackColor = System.Drawing.Color.Aqua;
			this.gbtnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnRefresh.Image = global::Trivia_Ladder_Pro.Properties.Resources.refresh_16;
			this.gbtnRefresh.InnerBorderColor = System.Drawing.Color.FromArgb(0, 192, 192);
			this.gbtnRefresh.Location = new System.Drawing.Point(0, 35);
			this.gbtnRefresh.Margin = new System.Windows.Forms.Padding(0);
			this.gbtnRefresh.Name = "gbtnRefresh";
			this.gbtnRefresh.OuterBorderColor = System.Drawing.Color.Teal;
			this.gbtnRefresh.Size = new System.Drawing.Size(40, 35);
			this.gbtnRefresh.TabIndex = 42;
			this.gbtnRefresh.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.ToolTip1.SetToolTip(this.gbtnRefresh, "Click to Reload Default Prize Steps.");
			this.gbtnRefresh.Click += new System.EventHandler(this.gbtnRefresh_Click);
			// 
			// gbtnGetPlayers
			// 
			this.gbtnGetPlayers.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.gbtnGetPlayers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnGetPlayers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnGetPlayers.GlowColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.gbtnGetPlayers.InnerBorderColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.gbtnGetPlayers.Location = new System.Drawing.Point(4, 4);
			this.gbtnGetPlayers.Margin = new System.Windows.Forms.Padding(4);
			this.gbtnGetPlayers.Name = "gbtnGetPlayers";
			this.gbtnGetPlayers.OuterBorderColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.gbtnGetPlayers.ShineColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.gbtnGetPlayers.Size = new System.Drawing.Size(223, 44);
			this.gbtnGetPlayers.TabIndex = 32;
			this.gbtnGetPlayers.Text = "NUMBER OF PLAYERS";
			this.ToolTip1.SetToolTip(this.gbtnGetPlayers, "Click to Select Number of Players.");
			this.gbtnGetPlayers.Click += new System.EventHandler(this.gbtnGetPlayers_Click);
			// 
			// gbtnGetPrize
			// 
			this.gbtnGetPrize.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.gbtnGetPrize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnGetPrize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnGetPrize.GlowColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.gbtnGetPrize.InnerBorderColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.gbtnGetPrize.Location = new System.Drawing.Point(235, 4);
			this.gbtnGetPrize.Margin = new System.Windows.Forms.Padding(4);
			this.gbtnGetPrize.Name = "gbtnGetPrize";
			this.gbtnGetPrize.OuterBorderColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.gbtnGetPrize.ShineColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.gbtnGetPrize.Size = new System.Drawing.Size(223, 44);
			this.gbtnGetPrize.TabIndex = 32;
			this.gbtnGetPrize.Text = "LOAD PRIZE SET";
			this.ToolTip1.SetToolTip(this.gbtnGetPrize, "Click to Select a Prize Set.");
			this.gbtnGetPrize.Click += new System.EventHandler(this.gbtnGetPrize_Click);
			// 
			// gbtnGetTrivia
			// 
			this.gbtnGetTrivia.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.gbtnGetTrivia.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnGetTrivia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnGetTrivia.GlowColor = System.Drawing.Color.FromArgb(128, 255, 128);
			this.gbtnGetTrivia.InnerBorderColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.gbtnGetTrivia.Location = new System.Drawing.Point(466, 4);
			this.gbtnGetTrivia.Margin = new System.Windows.Forms.Padding(4);
			this.gbtnGetTrivia.Name = "gbtnGetTrivia";
			this.gbtnGetTrivia.OuterBorderColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.gbtnGetTrivia.ShineColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.gbtnGetTrivia.Size = new System.Drawing.Size(223, 44);
			this.gbtnGetTrivia.TabIndex = 32;
			this.gbtnGetTrivia.Text = "LOAD TRIVIA SET";
			this.ToolTip1.SetToolTip(this.gbtnGetTrivia, "Click to Select a Trivia Set");
			this.gbtnGetTrivia.Click += new System.EventHandler(this.gbtnGetTrivia_Click);
			// 
			// gbtnCorrect
			// 
			this.gbtnCorrect.BackColor = System.Drawing.Color.Teal;
			this.gbtnCorrect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnCorrect.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnCorrect.GlowColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.gbtnCorrect.InnerBorderColor = System.Drawing.Color.Teal;
			this.gbtnCorrect.Location = new System.Drawing.Point(4, 4);
			this.gbtnCorrect.Margin = new System.Windows.Forms.Padding(4);
			this.gbtnCorrect.Name = "gbtnCorrect";
			this.gbtnCorrect.OuterBorderColor = System.Drawing.Color.Teal;
			this.gbtnCorrect.ShineColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.gbtnCorrect.Size = new System.Drawing.Size(154, 42);
			this.gbtnCorrect.TabIndex = 33;
			this.gbtnCorrect.Text = "CORRECT \"&Y\"";
			this.ToolTip1.SetToolTip(this.gbtnCorrect, "Click when answer is Correct.");
			this.gbtnCorrect.Click += new System.EventHandler(this.gbtnCorrect_Click);
			// 
			// gbtnIncorrect
			// 
			this.gbtnIncorrect.BackColor = System.Drawing.Color.Teal;
			this.gbtnIncorrect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnIncorrect.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnIncorrect.GlowColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.gbtnIncorrect.InnerBorderColor = System.Drawing.Color.Teal;
			this.gbtnIncorrect.Location = new System.Drawing.Point(166, 4);
			this.gbtnIncorrect.Margin = new System.Windows.Forms.Padding(4);
			this.gbtnIncorrect.Name = "gbtnIncorrect";
			this.gbtnIncorrect.OuterBorderColor = System.Drawing.Color.Teal;
			this.gbtnIncorrect.ShineColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.gbtnIncorrect.Size = new System.Drawing.Size(154, 42);
			this.gbtnIncorrect.TabIndex = 33;
			this.gbtnIncorrect.Text = "INCORRECT \"&N\"";
			this.ToolTip1.SetToolTip(this.gbtnIncorrect, "Click when answer is Incorrect.");
			this.gbtnIncorrect.Click += new System.EventHandler(this.gbtnIncorrect_Click);
			// 
			// gbtnPassThis
			// 
			this.gbtnPassThis.BackColor = System.Drawing.Color.Teal;
			this.gbtnPassThis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnPassThis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnPassThis.GlowColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.gbtnPassThis.InnerBorderColor = System.Drawing.Color.Teal;
			this.gbtnPassThis.Location = new System.Drawing.Point(328, 4);
			this.gbtnPassThis.Margin = new System.Windows.Forms.Padding(4);
			this.gbtnPassThis.Name = "gbtnPassThis";
			this.gbtnPassThis.OuterBorderColor = System.Drawing.Color.Teal;
			this.gbtnPassThis.ShineColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.gbtnPassThis.Size = new System.Drawing.Size(154, 42);
			this.gbtnPassThis.TabIndex = 33;
			this.gbtnPassThis.Text = "PASS PLAYER \"&P\"";
			this.ToolTip1.SetToolTip(this.gbtnPassThis, "Click to Pass the Question.");
			this.gbtnPassThis.Click += new System.EventHandler(this.gbtnPassThis_Click);
			// 
			// gbtnSkipThis
			// 
			this.gbtnSkipThis.BackColor = System.Drawing.Color.Teal;
			this.gbtnSkipThis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnSkipThis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnSkipThis.GlowColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.gbtnSkipThis.InnerBorderColor = System.Drawing.Color.Teal;
			this.gbtnSkipThis.Location = new System.Drawing.Point(490, 4);
			this.gbtnSkipThis.Margin = new System.Windows.Forms.Padding(4);
			this.gbtnSkipThis.Name = "gbtnSkipThis";
			this.gbtnSkipThis.OuterBorderColor = System.Drawing.Color.Teal;
			this.gbtnSkipThis.ShineColor = System.Drawing.Color.FromArgb(128, 255, 255);
			this.gbtnSkipThis.Size = new System.Drawing.Size(155, 42);
			this.gbtnSkipThis.TabIndex = 33;
			this.gbtnSkipThis.Text = "SKIP QUESTION";
			this.ToolTip1.SetToolTip(this.gbtnSkipThis, "Click to Skip the Question.");
			this.gbtnSkipThis.Click += new System.EventHandler(this.gbtnSkipThis_Click);
			// 
			// gbtnStartPause
			// 
			this.gbtnStartPause.BackColor = System.Drawing.Color.Magenta;
			this.gbtnStartPause.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnStartPause.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnStartPause.GlowColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.gbtnStartPause.InnerBorderColor = System.Drawing.Color.Purple;
			this.gbtnStartPause.Location = new System.Drawing.Point(490, 4);
			this.gbtnStartPause.Margin = new System.Windows.Forms.Padding(4);
			this.gbtnStartPause.Name = "gbtnStartPause";
			this.gbtnStartPause.OuterBorderColor = System.Drawing.Color.FromArgb(64, 0, 64);
			this.gbtnStartPause.ShineColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.gbtnStartPause.Size = new System.Drawing.Size(155, 44);
			this.gbtnStartPause.TabIndex = 32;
			this.gbtnStartPause.Text = "START GAME";
			this.ToolTip1.SetToolTip(this.gbtnStartPause, "Click to Start the Game.");
			this.gbtnStartPause.Visible = false;
			this.gbtnStartPause.Click += new System.EventHandler(this.gbtnStartPause_Click);
			// 
			// gbtnEnd
			// 
			this.gbtnEnd.BackColor = System.Drawing.Color.Magenta;
			this.gbtnEnd.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbtnEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbtnEnd.GlowColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.gbtnEnd.InnerBorderColor = System.Drawing.Color.Purple;
			this.gbtnEnd.Location = new System.Drawing.Point(328, 4);
			this.gbtnEnd.Margin = new System.Windows.Forms.Padding(4);
			this.gbtnEnd.Name = "gbtnEnd";
			this.gbtnEnd.OuterBorderColor = System.Drawing.Color.FromArgb(64, 0, 64);
			this.gbtnEnd.ShineColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.gbtnEnd.Size = new System.Drawing.Size(154, 44);
			this.gbtnEnd.TabIndex = 39;
			this.gbtnEnd.Text = "END GAME";
			this.ToolTip1.SetToolTip(this.gbtnEnd, "Click to end the Game.");
			this.gbtnEnd.Visible = false;
			this.gbtnEnd.Click += new System.EventHandler(this.gbtnEnd_Click);
			// 
			// timerfadeaway
			// 
			this.timerfadeaway.Tick += new System.EventHandler(this.timerfadeaway_Tick);
			// 
			// timerblink
			// 
			this.timerblink.Tick += new System.EventHandler(this.timerblink_Tick);
			// 
			// timerKeyPress
			// 
			this.timerKeyPress.Tick += new System.EventHandler(this.timerKeyPress_Tick);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.pnlTrivia);
			this.pnlLeft.Controls.Add(this.pnlLoadGameSets);
			this.pnlLeft.Controls.Add(this.pnlButtons);
			this.pnlLeft.Controls.Add(this.pnlInformation);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(13, 12);
			this.pnlLeft.Margin = new System.Windows.Forms.Padding(0);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(697, 812);
			this.pnlLeft.TabIndex = 0;
			// 
			// pnlTrivia
			// 
			this.pnlTrivia.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlTrivia.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlTrivia.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTrivia.Location = new System.Drawing.Point(0, 86);
			this.pnlTrivia.Margin = new System.Windows.Forms.Padding(0);
			this.pnlTrivia.Name = "pnlTrivia";
			this.pnlTrivia.Size = new System.Drawing.Size(697, 560);
			this.pnlTrivia.TabIndex = 50;
			// 
			// pnlLoadGameSets
			// 
			this.pnlLoadGameSets.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlLoadGameSets.Controls.Add(this.tlpLoadGameSets);
			this.pnlLoadGameSets.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlLoadGameSets.Location = new System.Drawing.Point(0, 646);
			this.pnlLoadGameSets.Margin = new System.Windows.Forms.Padding(0);
			this.pnlLoadGameSets.Name = "pnlLoadGameSets";
			this.pnlLoadGameSets.Size = new System.Drawing.Size(697, 56);
			this.pnlLoadGameSets.TabIndex = 49;
			// 
			// tlpLoadGameSets
			// 
			this.tlpLoadGameSets.ColumnCount = 3;
			this.tlpLoadGameSets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpLoadGameSets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpLoadGameSets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tlpLoadGameSets.Controls.Add(this.gbtnGetPlayers, 0, 0);
			this.tlpLoadGameSets.Controls.Add(this.gbtnGetPrize, 1, 0);
			this.tlpLoadGameSets.Controls.Add(this.gbtnGetTrivia, 2, 0);
			this.tlpLoadGameSets.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpLoadGameSets.Location = new System.Drawing.Point(0, 0);
			this.tlpLoadGameSets.Margin = new System.Windows.Forms.Padding(0);
			this.tlpLoadGameSets.Name = "tlpLoadGameSets";
			this.tlpLoadGameSets.RowCount = 1;
			this.tlpLoadGameSets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpLoadGameSets.Size = new System.Drawing.Size(693, 52);
			this.tlpLoadGameSets.TabIndex = 0;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.pnlGamePlay);
			this.pnlButtons.Controls.Add(this.pnlControl);
			this.pnlButtons.Controls.Add(this.pnlPrizeControls);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 702);
			this.pnlButtons.Margin = new System.Windows.Forms.Padding(0);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(697, 110);
			this.pnlButtons.TabIndex = 48;
			// 
			// pnlGamePlay
			// 
			this.pnlGamePlay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlGamePlay.Controls.Add(this.tlpGamePlay);
			this.pnlGamePlay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGamePlay.Location = new System.Drawing.Point(0, 0);
			this.pnlGamePlay.Margin = new System.Windows.Forms.Padding(0);
			this.pnlGamePlay.Name = "pnlGamePlay";
			this.pnlGamePlay.Size = new System.Drawing.Size(653, 54);
			this.pnlGamePlay.TabIndex = 53;
			// 
			// tlpGamePlay
			// 
			this.tlpGamePlay.ColumnCount = 4;
			this.tlpGamePlay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpGamePlay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpGamePlay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpGamePlay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlpGamePlay.Controls.Add(this.gbtnCorrect, 0, 0);
			this.tlpGamePlay.Controls.Add(this.gbtnIncorrect, 1, 0);
			this.tlpGamePlay.Controls.Add(this.gbtnPassThis, 2, 0);
			this.tlpGamePlay.Controls.Add(this.gbtnSkipThis, 3, 0);
			this.tlpGamePlay.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpGamePlay.Location = new System.Drawing.Point(0, 0);
			this.tlpGamePlay.Margin = new System.Windows.Forms.Padding(0);
			this.tlpGamePlay.Name = "tlpGamePlay";
			this.tlpGamePlay.RowCount = 1;
			this.tlpGamePlay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpGamePlay.Size = new System.Drawing.Size(649, 50);
			this.tlpGamePlay.TabIndex = 0;
			// 
			// pnlControl
			// 
			this.pnlControl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlControl.Controls.Add(this.tlpControl);
			this.pnlControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlControl.Location = new System.Drawing.Point(0, 54);
			this.pnlControl.Margin = new System.Windows.Forms.Padding(0);
			this.pnlControl.Name = "pnlControl";
			this.pnlControl.Size = new System.Drawing.Size(653, 56);
			this.pnlControl.TabIndex = 52;
			// 
			// tlpControl
			// 
			this.tlpControl.ColumnCount = 3;
			this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.89691F));
			this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.94845F));
			this.tlpControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.94845F));
			this.tlpControl.Controls.Add(this.alblInfo, 0, 0);
			this.tlpControl.Controls.Add(this.gbtnStartPause, 2, 0);
			this.tlpControl.Controls.Add(this.gbtnEnd, 1, 0);
			this.tlpControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpControl.Location = new System.Drawing.Point(0, 0);
			this.tlpControl.Margin = new System.Windows.Forms.Padding(0);
			this.tlpControl.Name = "tlpControl";
			this.tlpControl.RowCount = 1;
			this.tlpControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpControl.Size = new System.Drawing.Size(649, 52);
			this.tlpControl.TabIndex = 0;
			// 
			// alblInfo
			// 
			this.alblInfo.BorderWidth = 1F;
			this.alblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.alblInfo.Font = new System.Drawing.Font("Arial", 22F);
			this.alblInfo.ForeColor = System.Drawing.Color.White;
			cBlendItems9.iColor = new System.Drawing.Color[] { System.Drawing.Color.AliceBlue, System.Drawing.Color.RoyalBlue, System.Drawing.Color.Navy };
			cBlendItems9.iPoint = new float[] { 0F, 0.5F, 1F };
			this.alblInfo.ForeColorBlend = cBlendItems9;
			this.alblInfo.Glow = 0;
			this.alblInfo.GlowColor = System.Drawing.Color.Maroon;
			this.alblInfo.Location = new System.Drawing.Point(4, 4);
			this.alblInfo.Margin = new System.Windows.Forms.Padding(4);
			this.alblInfo.MouseOver = false;
			this.alblInfo.Name = "alblInfo";
			this.alblInfo.OverrideFontSize = 0F;
			this.alblInfo.PulseSpeed = 25;
			this.alblInfo.Size = new System.Drawing.Size(316, 44);
			this.alblInfo.TabIndex = 24;
			this.alblInfo.Text = "Information";
			this.alblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlPrizeControls
			// 
			this.pnlPrizeControls.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlPrizeControls.Controls.Add(this.tlpPrizeControls);
			this.pnlPrizeControls.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlPrizeControls.Location = new System.Drawing.Point(653, 0);
			this.pnlPrizeControls.Margin = new System.Windows.Forms.Padding(0);
			this.pnlPrizeControls.Name = "pnlPrizeControls";
			this.pnlPrizeControls.Size = new System.Drawing.Size(44, 110);
			this.pnlPrizeControls.TabIndex = 49;
			// 
			// tlpPrizeControls
			// 
			this.tlpPrizeControls.ColumnCount = 1;
			this.tlpPrizeControls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpPrizeControls.Controls.Add(this.gbtnRemove, 0, 2);
			this.tlpPrizeControls.Controls.Add(this.gbtnAdd, 0, 0);
			this.tlpPrizeControls.Controls.Add(this.gbtnRefresh, 0, 1);
			this.tlpPrizeControls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpPrizeControls.Location = new System.Drawing.Point(0, 0);
			this.tlpPrizeControls.Margin = new System.Windows.Forms.Padding(0);
			this.tlpPrizeControls.Name = "tlpPrizeControls";
			this.tlpPrizeControls.RowCount = 3;
			this.tlpPrizeControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.64486F));
			this.tlpPrizeControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.64486F));
			this.tlpPrizeControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.71029F));
			this.tlpPrizeControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpPrizeControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpPrizeControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpPrizeControls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpPrizeControls.Size = new System.Drawing.Size(40, 106);
			this.tlpPrizeControls.TabIndex = 0;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.pnlPrizeContainer);
			this.pnlRight.Controls.Add(this.pnlPlayerContainer);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRight.Location = new System.Drawing.Point(710, 12);
			this.pnlRight.Margin = new System.Windows.Forms.Padding(0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(549, 812);
			this.pnlRight.TabIndex = 1;
			// 
			// pnlPrizeContainer
			// 
			this.pnlPrizeContainer.AutoScroll = true;
			this.pnlPrizeContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlPrizeContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlPrizeContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlPrizeContainer.Location = new System.Drawing.Point(0, 0);
			this.pnlPrizeContainer.Margin = new System.Windows.Forms.Padding(0);
			this.pnlPrizeContainer.Name = "pnlPrizeContainer";
			this.pnlPrizeContainer.Size = new System.Drawing.Size(549, 702);
			this.pnlPrizeContainer.TabIndex = 35;
			// 
			// pnlPlayerContainer
			// 
			this.pnlPlayerContainer.AutoScroll = true;
			this.pnlPlayerContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlPlayerContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlPlayerContainer.Location = new System.Drawing.Point(0, 702);
			this.pnlPlayerContainer.Margin = new System.Windows.Forms.Padding(0);
			this.pnlPlayerContainer.Name = "pnlPlayerContainer";
			this.pnlPlayerContainer.Size = new System.Drawing.Size(549, 110);
			this.pnlPlayerContainer.TabIndex = 34;
			// 
			// timerCountDownToSummary
			// 
			this.timerCountDownToSummary.Tick += new System.EventHandler(this.timerCountDownToSummary_Tick);
			// 
			// GamePlay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(1272, 836);
			this.Controls.Add(this.pnlRight);
			this.Controls.Add(this.pnlLeft);
			this.Cursor = System.Windows.Forms.Cursors.Hand;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MinimumSize = new System.Drawing.Size(1061, 728);
			this.Name = "GamePlay";
			this.Padding = new System.Windows.Forms.Padding(13, 12, 13, 12);
			this.Text = "Play The Game";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGamePlay_FormClosed);
			this.Load += new System.EventHandler(this.frmGamePlay_Load);
			this.Shown += new System.EventHandler(this.frmGamePlay_Shown);
			this.Resize += new System.EventHandler(this.frmGamePlay_Resize);
			this.pnlInformation.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			this.pnlLoadGameSets.ResumeLayout(false);
			this.tlpLoadGameSets.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlGamePlay.ResumeLayout(false);
			this.tlpGamePlay.ResumeLayout(false);
			this.pnlControl.ResumeLayout(false);
			this.tlpControl.ResumeLayout(false);
			this.pnlPrizeControls.ResumeLayout(false);
			this.tlpPrizeControls.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private AutoLabel alblCurrentQNo;
		private System.Windows.Forms.Timer timerPlay;
		private AutoLabel alblBuzzedBy;
		private AutoLabel alblAnswer;
		private AutoLabel alblRemainingQNo;
		private System.Windows.Forms.ToolTip ToolTip1;
		private System.Windows.Forms.Timer timerfadeaway;
		private AutoLabel autoLabel1;
		private AutoLabel autoLabel2;
		private System.Windows.Forms.Timer timerblink;
		private System.Windows.Forms.Panel pnlInformation;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Timer timerKeyPress;
		private AutoLabel alblBuzzerNo;
		private AutoLabel alblAnswerValue;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Panel pnlLoadGameSets;
		private System.Windows.Forms.TableLayoutPanel tlpLoadGameSets;
		private Glass.GlassButton gbtnGetPlayers;
		private Glass.GlassButton gbtnGetPrize;
		private Glass.GlassButton gbtnGetTrivia;
		private System.Windows.Forms.Panel pnlRight;
		private System.Windows.Forms.Panel pnlPrizeContainer;
		private System.Windows.Forms.FlowLayoutPanel pnlPlayerContainer;
		private System.Windows.Forms.Panel pnlTrivia;
		private System.Windows.Forms.Panel pnlGamePlay;
		private System.Windows.Forms.TableLayoutPanel tlpGamePlay;
		private Glass.GlassButton gbtnCorrect;
		private Glass.GlassButton gbtnIncorrect;
		private Glass.GlassButton gbtnPassThis;
		private Glass.GlassButton gbtnSkipThis;
		private System.Windows.Forms.Panel pnlControl;
		private System.Windows.Forms.TableLayoutPanel tlpControl;
		public AutoLabel alblInfo;
		private Glass.GlassButton gbtnStartPause;
		private Glass.GlassButton gbtnEnd;
		private System.Windows.Forms.Panel pnlPrizeControls;
		private System.Windows.Forms.TableLayoutPanel tlpPrizeControls;
		private Glass.GlassButton gbtnRemove;
		private Glass.GlassButton gbtnAdd;
		private Glass.GlassButton gbtnRefresh;
		private System.Windows.Forms.Timer timerCountDownToSummary;
	}
}
