namespace Trivia_Ladder_Pro.FormDialog {
	partial class DebugWindow {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.SimulateBuzzerPress = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// SimulateBuzzerPress
			// 
			this.SimulateBuzzerPress.Location = new System.Drawing.Point(12, 12);
			this.SimulateBuzzerPress.Name = "SimulateBuzzerPress";
			this.SimulateBuzzerPress.Size = new System.Drawing.Size(258, 229);
			this.SimulateBuzzerPress.TabIndex = 0;
			this.SimulateBuzzerPress.Text = "Simulate Buzzer Press";
			this.SimulateBuzzerPress.UseVisualStyleBackColor = true;
			this.SimulateBuzzerPress.Click += new System.EventHandler(this.button1_Click);
			// 
			// DebugWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(282, 253);
			this.Controls.Add(this.SimulateBuzzerPress);
			this.Name = "DebugWindow";
			this.Text = "DebugWindow";
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button SimulateBuzzerPress;
	}
}
