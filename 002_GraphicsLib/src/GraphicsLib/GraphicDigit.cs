namespace GraphicsLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// One digit (0 to 9) of a GraphicNUD with an up and a down button
    /// </summary>
    public partial class GraphicDigit : UserControl
    {
        /// <summary>
        /// Fired when the up (Incremented) or down button is clicked; the owner changes the value
        /// </summary>
        public event Action<GraphicDigit, NUDChangedEventArgs> Change;

        [Category("Data"), Description("Value shown by the digit (0 to 9)."), DefaultValue(0)]
        public int Value
        {
            get { return _Value; }
            set { _Value = value; lblDigit.Text = value.ToString(); }
        }
        private int _Value = 0;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Settings Settings { get { return tlpDigit.Settings; } set { tlpDigit.Settings = value; } }

        public GraphicDigit()
        {
            InitializeComponent();
            pbUp.Click += (sender, e) => OnChange(true);
            pbDown.Click += (sender, e) => OnChange(false);
        }

        private void OnChange(bool Incremented)
        {
            if (Change != null)
                Change(this, new NUDChangedEventArgs(Incremented));
        }
    }
}
