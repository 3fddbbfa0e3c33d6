namespace Trivia_Ladder_Pro
{
    partial class RegisterWindow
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
            this.alblTitle = new AutoLabel();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.alblMessage = new AutoLabel();
            this.gbtnExit = new Glass.GlassButton();
            this.gbtnActivate = new Glass.GlassButton();
            this.SuspendLayout();
            // 
            // alblTitle
            // 
            this.alblTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.alblTitle.ForeColor = System.Drawing.Color.Green;
            this.alblTitle.Glow = 0;
            this.alblTitle.GlowColor = System.Drawing.Color.CornflowerBlue;
            this.alblTitle.Location = new System.Drawing.Point(12, 9);
            this.alblTitle.MouseOver = false;
            this.alblTitle.Name = "alblTitle";
            this.alblTitle.PulseSpeed = 25;
            this.alblTitle.Size = new System.Drawing.Size(496, 45);
            this.alblTitle.TabIndex = 0;
            this.alblTitle.Text = "Register Trivia Ladder Pro";
            this.alblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEmail
            // 
            this.lblEmail.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblEmail.ForeColor = System.Drawing.Color.Green;
            this.lblEmail.Location = new System.Drawing.Point(12, 70);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(130, 24);
            this.lblEmail.TabIndex = 1;
            this.lblEmail.Text = "E-mail Address:";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("Arial", 10F);
            this.txtEmail.Location = new System.Drawing.Point(148, 70);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(360, 23);
            this.txtEmail.TabIndex = 2;
            // 
            // lblKey
            // 
            this.lblKey.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblKey.ForeColor = System.Drawing.Color.Green;
            this.lblKey.Location = new System.Drawing.Point(12, 106);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(130, 24);
            this.lblKey.TabIndex = 3;
            this.lblKey.Text = "Licence Key:";
            this.lblKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKey
            // 
            this.txtKey.Font = new System.Drawing.Font("Arial", 10F);
            this.txtKey.Location = new System.Drawing.Point(148, 106);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(360, 23);
            this.txtKey.TabIndex = 4;
            // 
            // alblMessage
            // 
            this.alblMessage.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.alblMessage.ForeColor = System.Drawing.Color.Red;
            this.alblMessage.Glow = 0;
            this.alblMessage.Location = new System.Drawing.Point(12, 142);
            this.alblMessage.MouseOver = false;
            this.alblMessage.Name = "alblMessage";
            this.alblMessage.PulseSpeed = 25;
            this.alblMessage.Size = new System.Drawing.Size(496, 50);
            this.alblMessage.TabIndex = 5;
            this.alblMessage.Text = "";
            this.alblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbtnExit
            // 
            this.gbtnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbtnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnExit.GlowColor = System.Drawing.Color.Red;
            this.gbtnExit.Image = global::Trivia_Ladder_Pro.Properties.Resources.Cancel;
            this.gbtnExit.InnerBorderColor = System.Drawing.Color.Maroon;
            this.gbtnExit.Location = new System.Drawing.Point(12, 204);
            this.gbtnExit.Name = "gbtnExit";
            this.gbtnExit.OuterBorderColor = System.Drawing.Color.Maroon;
            this.gbtnExit.Size = new System.Drawing.Size(180, 36);
            this.gbtnExit.TabIndex = 7;
            this.gbtnExit.Text = "Exit";
            this.gbtnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnExit.Click += new System.EventHandler(this.gbtnExit_Click);
            // 
            // gbtnActivate
            // 
            this.gbtnActivate.BackColor = System.Drawing.Color.Lime;
            this.gbtnActivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnActivate.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gbtnActivate.Image = global::Trivia_Ladder_Pro.Properties.Resources.Accept;
            this.gbtnActivate.InnerBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.gbtnActivate.Location = new System.Drawing.Point(328, 204);
            this.gbtnActivate.Name = "gbtnActivate";
            this.gbtnActivate.OuterBorderColor = System.Drawing.Color.GreenYellow;
            this.gbtnActivate.Size = new System.Drawing.Size(180, 36);
            this.gbtnActivate.TabIndex = 6;
            this.gbtnActivate.Text = "Activate";
            this.gbtnActivate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gbtnActivate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.gbtnActivate.Click += new System.EventHandler(this.gbtnActivate_Click);
            // 
            // RegisterWindow
            // 
            this.AcceptButton = this.gbtnActivate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnExit;
            this.ClientSize = new System.Drawing.Size(520, 252);
            this.Controls.Add(this.alblTitle);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.alblMessage);
            this.Controls.Add(this.gbtnActivate);
            this.Controls.Add(this.gbtnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "RegisterWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Trivia Ladder Pro";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private AutoLabel alblTitle;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKey;
        private AutoLabel alblMessage;
        private Glass.GlassButton gbtnExit;
        private Glass.GlassButton gbtnActivate;
    }
}
