/*
 * A horizontal range slider that holds three normalized values, a lower limit, a current value and
 * an upper limit, each between 0 and 1 with LowerLimit <= Value <= UpperLimit. Each value is
 * mirrored as a pixel x in Locs, which the drawing rectangles are built from. A mouse press picks
 * one handle, raises Seek and jumps that handle to the cursor. Mouse moves then clamp it between
 * its neighbours and set the matching property, and each setter repaints and raises
 * PropertyChanged. Releasing the button clears the drag and raises SeekingEnded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public class SeekBar : Control, INotifyPropertyChanged
    {
        #region Class Variables
        /// <summary>
        /// Drag flags: at most one is set at a time, by OnMouseDown, and all are cleared in
        /// OnMouseUp.
        /// </summary>
        private bool _LLClicked = false;
        private bool _ULClicked = false;
        private bool _SeekerClicked = false;
        private float dblLowerLimit = 0.0f;
        private float dblValue = 0.0f;
        private float dblUpperLimit = 1.0f;
        private Rectangle rctTrimmed;
        private Rectangle rctMainBar;
        private Rectangle rctLLSeeker;
        private Rectangle rctSeeker;
        private Rectangle rctULSeeker;
        private Rectangle rctTopElapsed;
        private Rectangle rctBottomElapsed;
        /// <summary>
        /// Pixel x of the lower limit, value and upper limit, in that order, kept so that Locs[0]
        /// &lt;= Locs[1] &lt;= Locs[2].
        /// </summary>
        int[] Locs;
        #endregion

        #region Overriden Methods
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;       //Turn on WS_EX_COMPOSITED to reduce flickering
                cp.Style &= ~0x02000000;        //Explicitly turn off WS_CLIPCHILDREN for nested control to Paint parent's background
                return cp;
            }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // The track must exist before Locs, because PPT reads its width. With Width 218 the
            // track spans x 9..209, so PPT is 200.
            rctTrimmed = new Rectangle(9, 7, Width - 18, 9);
            // A Value of 0.25 on that 200-pixel track gives Locs[1] = 50 + 9 = 59. The (int) cast
            // truncates, so 0.333 maps to 66 + 9.
            Locs = new int[] { (int)(dblLowerLimit * PPT) + rctTrimmed.Left, (int)(dblValue * PPT) + rctTrimmed.Left, (int)(dblUpperLimit * PPT) + rctTrimmed.Left };
            UpdateRectangles();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            UpdateRectangles();
            PaintRectangles(e.Graphics);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The checks run in order lower, seeker, upper, so the first that matches wins where
            // their hit areas overlap.
            if (LLClicked)
            {
                _LLClicked = true;
                if (Seek != null) Seek(SeekFlag.Start);
            }
            else if (SeekerClicked)
            {
                _SeekerClicked = true;
                if (Seek != null) Seek(SeekFlag.Current);
            }
            else if (ULClicked)
            {
                _ULClicked = true;
                if (Seek != null) Seek(SeekFlag.End);
            }
            // Moves the chosen handle straight to the press point without waiting for a real mouse
            // move.
            OnMouseMove(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // The cursor is read from the screen rather than from e, because OnMouseDown also
            // passes its own args through here.
            int x = this.PointToClient(Control.MousePosition).X;
            if (_LLClicked)
            {
                if (x < rctTrimmed.Left) x = rctTrimmed.Left;
                else if (x > Locs[1]) x = Locs[1];
                Locs[0] = x;
                LowerLimit = (float)(x - rctTrimmed.Left) / PPT;
            }
            else if (_SeekerClicked)
            {
                if (x < Locs[0]) x = Locs[0];
                else if (x > Locs[2]) x = Locs[2];
                Locs[1] = x;
                Value = (float)(x - rctTrimmed.Left) / PPT;
            }
            else if (_ULClicked)
            {
                if (x < Locs[1]) x = Locs[1];
                else if (x > rctTrimmed.Right) x = rctTrimmed.Right;
                Locs[2] = x;
                UpperLimit = (float)(x - rctTrimmed.Left) / PPT;
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Seeking is captured before the flags are cleared, so SeekingEnded fires only if a
            // drag was actually in progress.
            bool seeking = Seeking;
            _LLClicked = _SeekerClicked = _ULClicked = false;
            // Repaints so the released handle drops back to its dark colour.
            using (Graphics g = this.CreateGraphics()) OnPaint(new PaintEventArgs(g, this.ClientRectangle));
            if (seeking && SeekingEnded != null) SeekingEnded(this, new EventArgs());
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Each setter re-derives its Locs entry from the new track width. The order lower,
            // value, upper lets each clamp against values already settled.
            try
            {
                rctTrimmed = new Rectangle(9, 7, Width - 18, 9);
                LowerLimit = dblLowerLimit;
                Value = dblValue;
                UpperLimit = dblUpperLimit;
            }
            catch (NullReferenceException)
            {
                rctTrimmed = new Rectangle(9, 7, Width - 18, 9);
                Locs = new int[] { rctTrimmed.Left, rctTrimmed.Left, rctTrimmed.Right };
                LowerLimit = dblLowerLimit;
                Value = dblValue;
                UpperLimit = dblUpperLimit;
            }
        }
        #endregion

        #region Drawing Methods
        private void UpdateRectangles()
        {
            // The green selected range runs from the lower to the upper handle. The elapsed part,
            // from the lower handle to the value, is split into a 5-pixel top strip and a 4-pixel
            // bottom strip that are drawn with opposite gradients.
            rctMainBar = new Rectangle(Locs[0], 7, Locs[2] - Locs[0], 9);
            rctTopElapsed = new Rectangle(Locs[0], 7, Locs[1] - Locs[0], 5);
            rctBottomElapsed = new Rectangle(Locs[0], 12, Locs[1] - Locs[0], 4);
            // The lower handle sits just left of Locs[0], and the upper handle starts at Locs[2].
            // The 17-pixel knob spans Locs[1]-9 to Locs[1]+8, which roughly centres it.
            rctLLSeeker = new Rectangle(Locs[0] - 7, 3, 7, 17);
            rctSeeker = new Rectangle(Locs[1] - 9, 3, 17, 17);
            rctULSeeker = new Rectangle(Locs[2], 3, 7, 17);
        }
        private void PaintRectangles(Graphics g)
        {
            {
                using (SolidBrush bkBrush = new SolidBrush(this.BackColor))
                {
                    g.FillRectangle(bkBrush, this.ClientRectangle);
                }
                using (SolidBrush bkBrush = new SolidBrush(Color.SlateGray))
                {
                    g.FillRectangle(bkBrush, rctTrimmed);
                }
                using (SolidBrush bkBrush = new SolidBrush(Color.LimeGreen))
                {
                    g.FillRectangle(bkBrush, rctMainBar);
                }
                // LinearGradientBrush throws ArgumentException for a zero-width rectangle. That
                // happens when Value equals LowerLimit, and the elapsed fill is then skipped.
                try
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(rctTopElapsed, Color.Blue, Color.White, 90))
                    {
                        g.FillRectangle(brush, rctTopElapsed);
                    }
                    using (LinearGradientBrush brush = new LinearGradientBrush(rctBottomElapsed, Color.White, Color.Blue, 90))
                    {
                        g.FillRectangle(brush, rctBottomElapsed);
                    }
                }
                catch (System.ArgumentException)
                {
                }
                using (Pen pen = new Pen(Color.Black))
                {
                    g.DrawRectangle(pen, rctTrimmed);
                }
                // A handle being dragged is drawn in a brighter colour.
                using (SolidBrush bkBrush = new SolidBrush(_LLClicked ? Color.Lime : Color.DarkGreen))
                {
                    g.FillRectangle(bkBrush, rctLLSeeker);
                }
                using (SolidBrush bkBrush = new SolidBrush(_ULClicked ? Color.Red : Color.DarkRed))
                {
                    g.FillRectangle(bkBrush, rctULSeeker);
                }
                using (Pen pen = new Pen(Color.Black))
                {
                    g.DrawRectangles(pen, new Rectangle[2] { rctLLSeeker, rctULSeeker });
                }
                using (LinearGradientBrush brush = new LinearGradientBrush(rctSeeker, Color.White, (_SeekerClicked ? Color.Green : Color.Black), 45))
                {
                    g.FillEllipse(brush, rctSeeker);
                }
                using (Pen pen = new Pen(Color.Black))
                {
                    g.DrawEllipse(pen, rctSeeker);
                }
            }
        }
        #endregion

        #region Private Member Access
        /// <summary>
        /// Reads the global button state, so it is true whenever the left button is held, not only
        /// when it was pressed on this control.
        /// </summary>
        private bool Clicked { get { return (MouseButtons & MouseButtons.Left) == MouseButtons.Left; } }
        public bool Seeking { get { return (_LLClicked || _SeekerClicked) || _ULClicked; } }
        private bool LLClicked
        {
            get
            {
                int x = this.PointToClient(Control.MousePosition).X;
                // The point is tested at y 13, mid-track, so only the x position matters. Any
                // press left of the lower limit also grabs the lower handle.
                return (rctLLSeeker.Contains(new Point(x, 13)) || (x < Locs[0])) && Clicked;
            }
        }
        private bool ULClicked
        {
            get
            {
                int x = this.PointToClient(Control.MousePosition).X;
                return (rctULSeeker.Contains(new Point(x, 13)) || x > Locs[2]) && Clicked;
            }
        }
        private bool SeekerClicked
        {
            get
            {
                // Unlike the handles, the main bar is tested with the real cursor point, so a
                // press must land inside the 9-pixel bar height or on the knob.
                return (rctSeeker.Contains(new Point(this.PointToClient(Control.MousePosition).X, 13)) || rctMainBar.Contains(PointToClient(Control.MousePosition))) && Clicked;
            }
        }
        /// <summary>
        /// Pixels per unit value: the full track width stands for the range 0 to 1.
        /// </summary>
        private float PPT { get { return ((float)rctTrimmed.Width / 1.0f); } }
        #endregion

        #region Properties
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Behavior")]
        [Description("Lower limit of the defineable value.")]
        public float LowerLimit
        {
            get { return dblLowerLimit; }
            set
            {
                // Clamped to [0, Value], which keeps the lower handle from passing the seeker.
                if (value < 0.0f) value = 0.0f;
                else if (value > Value) value = Value;
                dblLowerLimit = value;
                Locs[0] = (int)(value * PPT) + rctTrimmed.Left;
                using (Graphics g = CreateGraphics()) OnPaint(new PaintEventArgs(g, ClientRectangle));
                OnPropertyChanged("LowerLimit");
            }
        }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Behavior")]
        [Description("Value")]
        public float Value
        {
            get { return dblValue; }
            set
            {
                // Clamped to [LowerLimit, UpperLimit]. A value below both bounds takes LowerLimit.
                if (value < LowerLimit) value = LowerLimit;
                else if (value > UpperLimit) value = UpperLimit;
                dblValue = value;
                Locs[1] = (int)(value * PPT) + rctTrimmed.Left;
                using (Graphics g = CreateGraphics()) OnPaint(new PaintEventArgs(g, ClientRectangle));
                OnPropertyChanged("Value");
            }
        }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Behavior")]
        [Description("Upper limit of the defineable value.")]
        public float UpperLimit
        {
            get { return dblUpperLimit; }
            set
            {
                // Clamped to [Value, 1], so the upper handle never passes the seeker or the track
                // end.
                if (value > 1.0f) value = 1.0f;
                else if (value < Value) value = Value;
                dblUpperLimit = value;
                Locs[2] = (int)(value * PPT) + rctTrimmed.Left;
                using (Graphics g = CreateGraphics()) OnPaint(new PaintEventArgs(g, ClientRectangle));
                OnPropertyChanged("UpperLimit");
            }
        }
        #endregion

        #region Events
        #region Property Event
        private void OnPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Action Events
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Action")]
        [Description("Event fired when seeking ends.")]
        public event EventHandler SeekingEnded;
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Action")]
        [Description("Event fired when control is seeking.")]
        public event SeekEventHandler Seek;
        /// <summary>
        /// Handlers receive no sender, only which handle was grabbed.
        /// </summary>
        public delegate void SeekEventHandler(SeekFlag Flag);
        public enum SeekFlag { Start, Current, End };
        #endregion 
        #endregion
    }
}
