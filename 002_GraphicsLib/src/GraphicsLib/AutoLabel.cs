namespace GraphicsLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A gLabel that sizes its font to fit its text in the label
    /// </summary>
    public class AutoLabel : gLabel.gLabel
    {
        private bool _AutoFit = false;
        [Category("Behavior"), Description("Fit the font size to the text and the size of the label"), DefaultValue(false)]
        public bool AutoFit { get { return _AutoFit; } set { _AutoFit = value; if (value) SetFontSize(); } }

        private float _OverrideFontSize = 0F;
        [Category("Behavior"), Description("A font size used instead of the fitted one (0 = off)"), DefaultValue(0F)]
        public float OverrideFontSize { get { return _OverrideFontSize; } set { _OverrideFontSize = value; SetFontSize(); } }

        /// <summary>
        /// Applies the override font size, or the fitted one when AutoFit is on
        /// </summary>
        public void SetFontSize()
        {
            SetFontSize(false);
        }

        /// <summary>
        /// Applies the override font size, or the fitted one when AutoFit is on; ignoreOverride applies the fitted one always
        /// </summary>
        public void SetFontSize(bool ignoreOverride)
        {
            float size = !ignoreOverride && OverrideFontSize > 0 ? OverrideFontSize : ignoreOverride || AutoFit ? GetFontSize() : Font.Size;
            if (Math.Abs(size - Font.Size) > 0.01F)
                Font = new Font(Font.FontFamily, size, Font.Style, Font.Unit);
        }

        /// <summary>
        /// The largest font size at which the text fits in the label
        /// </summary>
        public float GetFontSize()
        {
            Size area = ClientSize - Padding.Size;
            if (IsDisposed || area.Width <= 0 || area.Height <= 0 || string.IsNullOrEmpty(Text)) return Font.Size;
            float low = 1F, high = Math.Max(1F, area.Height);
            using (Graphics g = CreateGraphics())
                while (high - low > 0.5F)
                {
                    float mid = (low + high) / 2;
                    using (Font font = new Font(Font.FontFamily, mid, Font.Style, Font.Unit))
                    {
                        SizeF text = g.MeasureString(Text, font, area.Width);
                        bool fits = text.Height <= area.Height;
                        foreach (string word in Text.Split(new[] { ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                            fits &= g.MeasureString(word, font).Width <= area.Width;
                        if (fits) low = mid; else high = mid;
                    }
                }
            return low;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (AutoFit) SetFontSize();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (AutoFit) SetFontSize();
        }
    }
}
