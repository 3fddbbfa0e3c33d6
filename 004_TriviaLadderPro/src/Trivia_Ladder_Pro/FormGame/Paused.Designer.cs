
namespace Trivia_Ladder_Pro.FormGame {
	partial class Paused {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			gLabel.cBlendItems blendItems = new gLabel.cBlendItems();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Paused));
			this.autoLabel1 = new AutoLabel();
			this.SuspendLayout();
			// 
			// autoLabel1
			// 
			this.autoLabel1.BorderColor = System.Drawing.Color.White;
			this.autoLabel1.BorderWidth = 1F;
			this.autoLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.autoLabel1.Font = new System.Drawing.Font("Arial", 47F);
			this.autoLabel1.ForeColor = System.Drawing.Color.Black;
			blendItems.iColor = new System.Drawing.Color[] {
				System.Drawing.Color.AliceBlue,
				System.Drawing.Color.RoyalBlue,
				System.Drawing.Color.Navy};
			blendItems.iPoint = new float[] {
				0F,
				0.5F,
				1F};
			this.autoLabel1.ForeColorBlend = blendItems;
			this.autoLabel1.Glow = 24;
			this.autoLabel1.GlowColor = System.Drawing.Color.White;
			this.autoLabel1.Location = new System.Drawing.Point(0, 0);
			this.autoLabel1.MouseOver = false;
			this.autoLabel1.Name = "autoLabel1";
			this.autoLabel1.PulseSpeed = 25;
			this.autoLabel1.Size = new System.Drawing.Size(284, 261);
			this.autoLabel1.TabIndex = 0;
			this.autoLabel1.Text = "PAUSED";
			this.autoLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Paused
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(284, 261);
			this.Controls.Add(this.autoLabel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmPaused";
			this.ShowInTaskbar = false;
			this.Text = "PAUSED";
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		private AutoLabel autoLabel1;
	}
}
