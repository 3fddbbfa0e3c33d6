namespace GraphicsLib
{
    partial class GraphicRadioButton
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            gLabel.cBlendItems cBlendItems1 = new gLabel.cBlendItems();
            this.tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnButton = new System.Windows.Forms.RadioButton();
            this.lblTitle = new GraphicsLib.AutoLabel();
            this.tlpLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpLayout
            // 
            this.tlpLayout.BackColor = System.Drawing.Color.Transparent;
            this.tlpLayout.ColumnCount = 2;
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.Controls.Add(this.rbtnButton, 0, 0);
            this.tlpLayout.Controls.Add(this.lblTitle, 1, 0);
            this.tlpLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLayout.Location = new System.Drawing.Point(0, 0);
            this.tlpLayout.Margin = new System.Windows.Forms.Padding(0);
            this.tlpLayout.Name = "tlpLayout";
            this.tlpLayout.RowCount = 1;
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.Size = new System.Drawing.Size(118, 21);
            this.tlpLayout.TabIndex = 0;
            // 
            // rbtnButton
            // 
            this.rbtnButton.AutoSize = true;
            this.rbtnButton.BackColor = System.Drawing.Color.Transparent;
            this.rbtnButton.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnButton.Location = new System.Drawing.Point(0, 0);
            this.rbtnButton.Margin = new System.Windows.Forms.Padding(0);
            this.rbtnButton.Name = "rbtnButton";
            this.rbtnButton.Size = new System.Drawing.Size(21, 21);
            this.rbtnButton.TabIndex = 0;
            this.rbtnButton.TabStop = true;
            this.rbtnButton.UseVisualStyleBackColor = false;
            this.rbtnButton.CheckedChanged += new System.EventHandler(this.Toggle);
            // 
            // lblTitle
            // 
            this.lblTitle.BorderWidth = 1F;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 13F);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            cBlendItems1.iColor = new System.Drawing.Color[] {
        System.Drawing.Color.AliceBlue,
        System.Drawing.Color.RoyalBlue,
        System.Drawing.Color.Navy};
            cBlendItems1.iPoint = new float[] {
        0F,
        0.5F,
        1F};
            this.lblTitle.ForeColorBlend = cBlendItems1;
            this.lblTitle.Glow = 8;
            this.lblTitle.GlowColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(24, 0);
            this.lblTitle.MouseOver = false;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.PulseSpeed = 25;
            this.lblTitle.Size = new System.Drawing.Size(91, 21);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "autoLabel1";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Click += new System.EventHandler(this.ToggleByLabel);
            // 
            // GraphicRadioButton
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tlpLayout);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "GraphicRadioButton";
            this.Size = new System.Drawing.Size(118, 21);
            this.tlpLayout.ResumeLayout(false);
            this.tlpLayout.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpLayout;
        public System.Windows.Forms.RadioButton rbtnButton;
        public AutoLabel lblTitle;
    }
}
