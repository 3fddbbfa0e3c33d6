/*
 * Wraps a standard RadioButton and a glowing AutoLabel in one user control, and makes a set of
 * these controls act as a single radio group. The control is checked through the inner button or
 * by clicking the label. The inner button's CheckedChanged runs Toggle, which recolours the glow,
 * clears any other checked sibling and raises CheckedChanged and PropertyChanged. Text, Font and
 * ForeColor are passed straight through to the label.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GraphicsLib
{
    public partial class GraphicRadioButton: UserControl
    {
        [DebuggerStepThrough]
        public GraphicRadioButton()
        {
            InitializeComponent();
            // Double-buffered user painting, with all painting done in WM_PAINT, reduces flicker
            // when the control repaints.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        protected override CreateParams CreateParams { get { return GLTools.CP(base.CreateParams); } }

        [DebuggerStepThrough]
        private void Toggle(object sender, EventArgs e)
        {
            if (rbtnButton.Checked)
            {
                lblTitle.GlowColor = Color.Green;
                try
                {
                    // Each inner RadioButton sits alone in its own layout panel, so the
                    // framework's automatic grouping never reaches other instances. This line
                    // finds another checked GraphicRadioButton under the same parent and unchecks
                    // it, which runs that instance's Toggle in turn. When no such sibling exists,
                    // FirstOrDefault yields null, and the exception that follows (as with a null
                    // Parent) is swallowed by the empty catch.
                    Parent.Controls.OfType<GraphicRadioButton>().DefaultIfEmpty(new GraphicRadioButton()).FirstOrDefault(x => x != this && x.Checked).Checked = false;
                }
                catch (Exception) { }
            }
            else
                lblTitle.GlowColor = Color.Black;
            if (CheckedChanged != null)
                CheckedChanged(this, e);

            OnPropertyChanged("Checked");
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Category("Action"), Description("Fired when checked state changes")]
        public event EventHandler CheckedChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), Category("Behavior"),
        Description("Set the controls checked state")]
        public bool Checked { [DebuggerStepThrough] get { return rbtnButton.Checked && Enabled; } [DebuggerStepThrough] set { rbtnButton.Checked = value; } }

        [DebuggerStepThrough]
        private void ToggleByLabel(object sender, EventArgs e)
        {
            // A label click can only check, never uncheck, as with a radio button; setting the
            // inner button fires Toggle through its CheckedChanged.
            if (!rbtnButton.Checked)
                rbtnButton.Checked = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), Category("Appearance"), EditorBrowsable(EditorBrowsableState.Always),
        Description("Set object text")]
        public override string Text { [DebuggerStepThrough] get { return lblTitle.Text; } [DebuggerStepThrough] set { lblTitle.Text = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), Category("Appearance"), EditorBrowsable(EditorBrowsableState.Always),
        Description("Set object font")]
        public override Font Font { [DebuggerStepThrough] get { return lblTitle.Font; } [DebuggerStepThrough] set { lblTitle.Font = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true), Category("Appearance"), EditorBrowsable(EditorBrowsableState.Always),
        Description("Set object forecolor")]
        public override Color ForeColor { [DebuggerStepThrough] get { return lblTitle.ForeColor; } [DebuggerStepThrough] set { lblTitle.ForeColor = value; } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [DebuggerStepThrough]
        private void OnPropertyChanged(String PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
        }
    }
}
