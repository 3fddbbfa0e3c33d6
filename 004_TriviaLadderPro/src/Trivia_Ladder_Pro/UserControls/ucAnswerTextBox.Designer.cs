namespace Trivia_Ladder_Pro
{
    partial class ucAnswerTextBox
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelContainer = new System.Windows.Forms.Panel();
            this.rbtnChecker = new System.Windows.Forms.RadioButton();
            this.txtAnswer = new System.Windows.Forms.TextBox();
            this.panelContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContainer
            // 
            this.panelContainer.BackColor = System.Drawing.Color.Transparent;
            this.panelContainer.Controls.Add(this.rbtnChecker);
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Margin = new System.Windows.Forms.Padding(0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(42, 20);
            this.panelContainer.TabIndex = 4;
            this.panelContainer.Click += new System.EventHandler(this.panelContainer_Click);
            // 
            // rbtnChecker
            // 
            this.rbtnChecker.AutoSize = true;
            this.rbtnChecker.BackColor = System.Drawing.Color.Transparent;
            this.rbtnChecker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnChecker.Location = new System.Drawing.Point(0, 0);
            this.rbtnChecker.Margin = new System.Windows.Forms.Padding(0);
            this.rbtnChecker.Name = "rbtnChecker";
            this.rbtnChecker.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.rbtnChecker.Size = new System.Drawing.Size(42, 20);
            this.rbtnChecker.TabIndex = 0;
            this.rbtnChecker.UseVisualStyleBackColor = false;
            this.rbtnChecker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbtnChecker_MouseDown);
            // 
            // txtAnswer
            // 
            this.txtAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAnswer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnswer.Location = new System.Drawing.Point(42, 0);
            this.txtAnswer.Margin = new System.Windows.Forms.Padding(0);
            this.txtAnswer.Multiline = true;
            this.txtAnswer.Name = "txtAnswer";
            this.txtAnswer.Size = new System.Drawing.Size(158, 20);
            this.txtAnswer.TabIndex = 0;
            // 
            // ucAnswerTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtAnswer);
            this.Controls.Add(this.panelContainer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(200, 20);
            this.Name = "ucAnswerTextBox";
            this.Size = new System.Drawing.Size(200, 20);
            this.Load += new System.EventHandler(this.ucCheckTextBox_Load);
            this.panelContainer.ResumeLayout(false);
            this.panelContainer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.TextBox txtAnswer;
        private System.Windows.Forms.RadioButton rbtnChecker;
    }
}
