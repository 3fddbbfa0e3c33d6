namespace Trivia_Ladder_Pro
{
    partial class Demo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pbDemo = new System.Windows.Forms.PictureBox();
            this.alblDemo = new AutoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbDemo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbDemo
            // 
            this.pbDemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbDemo.Image = global::Trivia_Ladder_Pro.Properties.Resources.DEMO;
            this.pbDemo.Location = new System.Drawing.Point(0, 0);
            this.pbDemo.Name = "pbDemo";
            this.pbDemo.Size = new System.Drawing.Size(640, 380);
            this.pbDemo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDemo.TabIndex = 0;
            this.pbDemo.TabStop = false;
            // 
            // alblDemo
            // 
            this.alblDemo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.alblDemo.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.alblDemo.ForeColor = System.Drawing.Color.White;
            this.alblDemo.Glow = 24;
            this.alblDemo.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblDemo.Location = new System.Drawing.Point(0, 380);
            this.alblDemo.MouseOver = false;
            this.alblDemo.Name = "alblDemo";
            this.alblDemo.PulseSpeed = 25;
            this.alblDemo.Size = new System.Drawing.Size(640, 100);
            this.alblDemo.TabIndex = 1;
            this.alblDemo.Text = "This DEMO software is brought to you by MelleLix. www.mellelix.com.";
            this.alblDemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Demo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.pbDemo);
            this.Controls.Add(this.alblDemo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Demo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DEMO";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pbDemo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pbDemo;
        private AutoLabel alblDemo;
    }
}
