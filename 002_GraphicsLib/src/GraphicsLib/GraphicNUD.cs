/*
 * Shows a signed integer as a sign label plus five digit controls, where each digit's position in
 * tlpNUD.Controls gives its power of ten. Reading Value combines the digits and the sign, and
 * writing it splits a number back into sign and digits. Clicking the sign label or changing a
 * digit goes back through the Value setter, so carries and borrows reach neighbouring digits.
 */
namespace GraphicsLib
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.ComponentModel;

    public partial class GraphicNUD : UserControl
    {
        [Category("Behavior")]
        [Description("If the value is positive or negative")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public bool IsNegative
        {
            get { return _IsNegative; }
            set
            {
                // Only the sign label and tlpMain colors are updated here; the digit values stay
                // as they are.
                _IsNegative = value;
                if (value)
                {
                    lblPosNeg.Text = "-";
                    lblPosNeg.ForeColor = Color.Red;
                    tlpMain.PrimaryColor = Color.Red;
                    tlpMain.SecondaryColor = Color.Black;
                }
                else
                {
                    lblPosNeg.Text = "+";
                    lblPosNeg.ForeColor = Color.Lime;
                    tlpMain.PrimaryColor = Color.Lime;
                    tlpMain.SecondaryColor = Color.White;
                }
            }
        }
        private bool _IsNegative = false;

        [Category("Data")]
        [Description("Value defined by the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public int Value
        {
            get {
                // Each digit is weighted by its index, so digits 3, 2 and 1 at indices 0, 1 and 2
                // give 3 + 20 + 100 = 123, and the sign is applied last.
                int val = 0;

                // Add the values together using powers of 10
                tlpNUD.Controls.OfType<GraphicDigit>().ToList().ForEach(x => val += (int)(x.Value * Math.Pow(10, tlpNUD.Controls.IndexOf(x))));

                if (IsNegative) { val *= -1; }

                return val;
            }
            set
            {
                // The sign goes into IsNegative and the magnitude is capped, so -123456 becomes
                // negative 99999.
                if (value < 0) { value *= -1; IsNegative = true; }
                else { IsNegative = false; }
                if (value > 99999) { value = 99999; }
                // Writes the least significant digit first into Controls[0], casting each of the
                // first five controls to GraphicDigit.
                for (int i = 0; i < 5; i++)
                {
                    // Set based off array index
                    ((GraphicDigit)tlpNUD.Controls[i]).Value = value % 10;
                    value /= 10;
                }
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Settings Settings
        {
            // Reads from graphicDigit1 only, while the setter pushes the value to every digit.
            get { return graphicDigit1.Settings; }
            set
            {
                tlpNUD.Controls.OfType<GraphicDigit>().ToList().ForEach(x => x.Settings = value);
            }
        }
        
    
        public GraphicNUD()
        {
            InitializeComponent();
            lblPosNeg.Click += (sender, e) => IsNegative = !IsNegative;
            // Adds or subtracts 10 to the power of the sender's index through Value, so 99 plus
            // one at index 0 becomes 100, and decrementing from 0 gives -1 and flips the sign.
            tlpNUD.Controls.OfType<GraphicDigit>().ToList().ForEach(x => x.Change += (sender, e) =>
                {
                    if (e.Incremented) { Value += (int)Math.Pow(10, tlpNUD.Controls.IndexOf(sender)); } else { Value -= (int)Math.Pow(10, tlpNUD.Controls.IndexOf(sender)); }
                });

        }
    }
}
