namespace GraphicsLibExample
{
    partial class ExampleForm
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
            this.tlpMain = new GraphicsLib.GraphicsTable();
            this.nudPoints = new GraphicsLib.GraphicNUD();
            this.grbSolid = new GraphicsLib.GraphicRadioButton();
            this.grbGradient = new GraphicsLib.GraphicRadioButton();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.Angle = 90F;
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Controls.Add(this.nudPoints, 0, 0);
            this.tlpMain.Controls.Add(this.grbSolid, 0, 1);
            this.tlpMain.Controls.Add(this.grbGradient, 1, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.DrawStyle = GraphicsLib.DrawStyle.Gradient;
            this.tlpMain.Location = new System.Drawing.Point(10, 10);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.PrimaryColor = System.Drawing.Color.MidnightBlue;
            this.tlpMain.RowCount = 2;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.SecondaryColor = System.Drawing.Color.SteelBlue;
            this.tlpMain.Size = new System.Drawing.Size(306, 190);
            this.tlpMain.TabIndex = 0;
            // 
            // nudPoints
            // 
            this.tlpMain.SetColumnSpan(this.nudPoints, 2);
            this.nudPoints.Location = new System.Drawing.Point(3, 3);
            this.nudPoints.Name = "nudPoints";
            this.nudPoints.Size = new System.Drawing.Size(300, 150);
            this.nudPoints.TabIndex = 0;
            // 
            // grbSolid
            // 
            this.grbSolid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbSolid.Location = new System.Drawing.Point(3, 159);
            this.grbSolid.Name = "grbSolid";
            this.grbSolid.Size = new System.Drawing.Size(147, 28);
            this.grbSolid.TabIndex = 1;
            this.grbSolid.Text = "Solid";
            this.grbSolid.CheckedChanged += new System.EventHandler(this.DrawStyleChanged);
            // 
            // grbGradient
            // 
            this.grbGradient.Checked = true;
            this.grbGradient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbGradient.Location = new System.Drawing.Point(156, 159);
            this.grbGradient.Name = "grbGradient";
            this.grbGradient.Size = new System.Drawing.Size(147, 28);
            this.grbGradient.TabIndex = 2;
            this.grbGradient.Text = "Gradient";
            this.grbGradient.CheckedChanged += new System.EventHandler(this.DrawStyleChanged);
            // 
            // ExampleForm
            // 
            this.ClientSize = new System.Drawing.Size(326, 210);
            this.Controls.Add(this.tlpMain);
            this.DrawStyle = GraphicsLib.DrawStyle.Gradient;
            this.Name = "ExampleForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.PrimaryColor = System.Drawing.Color.Black;
            this.SecondaryColor = System.Drawing.Color.DimGray;
            this.Text = "GraphicsLib example";
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GraphicsLib.GraphicsTable tlpMain;
        private GraphicsLib.GraphicNUD nudPoints;
        private GraphicsLib.GraphicRadioButton grbSolid;
        private GraphicsLib.GraphicRadioButton grbGradient;
    }
}
