using System;
using GraphicsLib;

namespace GraphicsLibExample
{
    /// <summary>
    /// A GraphicNUD and two GraphicRadioButtons in a GraphicsTable; the buttons pick the table's draw style
    /// </summary>
    public partial class ExampleForm : GraphicsForm
    {
        public ExampleForm()
        {
            InitializeComponent();
        }

        private void DrawStyleChanged(object sender, EventArgs e)
        {
            tlpMain.DrawStyle = grbSolid.Checked ? DrawStyle.Solid : DrawStyle.Gradient;
        }
    }
}
