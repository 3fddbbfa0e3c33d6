/*
 * A TableLayoutPanel that paints its own background as a solid fill, a linear gradient or the
 * standard background image, chosen by DrawStyle. The appearance setters store the value, raise
 * PropertyChanged and call Refresh, so listeners and the screen both follow each change. Settings
 * copies these values into a Settings object and applies one back through the same setters.
 * Background painting is split: the base background runs only for Picture, while Solid and
 * Gradient fills are drawn in OnPaint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace GraphicsLib
{
    public partial class GraphicsTable : TableLayoutPanel, INotifyPropertyChanged
    {
        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        [DebuggerStepThrough]
        protected void OnPropertyChanged(String PropertyName)
        {
            // With no subscribers the event is null, so raising it does nothing.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }

        #endregion
        #region Properties

        private DrawStyle _Style = DrawStyle.Solid;
        [Browsable(true), Description("The style of the panel (Picture, Solid Color or Gradient)"),
        DefaultValue(DrawStyle.Solid)]
        public DrawStyle DrawStyle { [DebuggerStepThrough] get { return _Style; } 
            [DebuggerStepThrough]
            set { 
                // The field is set before notifying, so handlers that read DrawStyle see the new
                // style; Refresh then repaints with it.
                _Style = value; 
                OnPropertyChanged("DrawStyle"); 
                this.Refresh(); 
            } 
        }

        private Color _PrimaryColor = Color.Black;
        [Browsable(true), Description("Primary Color (or first color of the gradient)"),
        DefaultValue(typeof(Color), "Black")]
        public Color PrimaryColor { [DebuggerStepThrough] get { return _PrimaryColor; } [DebuggerStepThrough] set { _PrimaryColor = value; OnPropertyChanged("PrimaryColor"); this.Refresh(); } }

        private Color _SecondaryColor = Color.White;
        [Browsable(true), Description("Second Color of the gradient"),
        DefaultValue(typeof(Color), "White")]
        public Color SecondaryColor { [DebuggerStepThrough] get { return _SecondaryColor; } [DebuggerStepThrough] set { _SecondaryColor = value; OnPropertyChanged("SecondaryColor"); this.Refresh(); } }

        /// <summary>
        /// Passed unchanged to LinearGradientBrush as degrees; the setter does not clamp it to the
        /// described range.
        /// </summary>
        private float _Angle = 45.0F;
        [Browsable(true), Description("Angle of the gradient (from 0 to 360)"),
        DefaultValue(45.0F)]
        public float Angle { [DebuggerStepThrough] get { return _Angle; } [DebuggerStepThrough] set { _Angle = value; OnPropertyChanged("Angle"); this.Refresh(); } }

        /// <summary>
        /// Kept in its own field and never handed to the base control, hidden from the designer;
        /// the setter neither notifies nor refreshes.
        /// </summary>
        [Bindable(false), EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(typeof(Color), "Transparent")]
        public override Color BackColor { [DebuggerStepThrough] get { return _BackColor; } [DebuggerStepThrough] set { _BackColor = value; } }

        private Color _BackColor = Color.Transparent;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Settings Settings
        {
            [DebuggerStepThrough]
            get
            {
                // Tag carries the background file name and is turned into a string here.
                return new Settings(DrawStyle, PrimaryColor, SecondaryColor, Angle, BackgroundImage, Convert.ToString(Tag));
            }
            [DebuggerStepThrough]
            set
            {
                // Each assignment goes through a property setter, so applying Settings raises one
                // change event and one repaint per appearance property.
                DrawStyle = value.DrawStyle;
                PrimaryColor = value.PrimaryColor;
                SecondaryColor = value.SecondaryColor;
                Angle = value.GradientAngle;
                BackgroundImage = value.BackgroundImage;
                Tag = value.BackgroundFileName;
            }
        }
        #endregion
        [DebuggerStepThrough]
        public GraphicsTable()
        {
            InitializeComponent();
            // With these styles all painting happens in the paint message and is double buffered,
            // which limits flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.Refresh();
        }

        [DebuggerStepThrough]
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // For Solid and Gradient the base background is skipped, since OnPaint covers the
            // whole client area anyway.
            if (this.DrawStyle == GraphicsLib.DrawStyle.Picture)
                base.OnPaintBackground(e);
        }

        protected override CreateParams CreateParams { get { return GLTools.CP(base.CreateParams); } }

        [DebuggerStepThrough]
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rc = this.ClientRectangle;
            // For Gradient at 45 degrees on a 200x100 area, the fill blends from PrimaryColor to
            // SecondaryColor along a diagonal; Picture fills nothing here.
            if (this.DrawStyle == GraphicsLib.DrawStyle.Solid)
                using (SolidBrush brush = new SolidBrush(this.PrimaryColor))
                    e.Graphics.FillRectangle(brush, rc);
            else if (this.DrawStyle == GraphicsLib.DrawStyle.Gradient)
                using (LinearGradientBrush brush = new LinearGradientBrush(rc, this.PrimaryColor, this.SecondaryColor, this.Angle))
                    e.Graphics.FillRectangle(brush, rc);
            // Called after the fill so Paint handlers and child painting land on top of it.
            base.OnPaint(e);
        }
    }
}
