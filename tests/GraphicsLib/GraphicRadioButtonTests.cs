using System.Drawing;
using System.Windows.Forms;
using GraphicsLib;
using Xunit;

namespace Tests.GraphicsLib
{
    public class GraphicRadioButtonTests
    {
        [Fact]
        public void CheckingOneUnchecksTheCheckedSiblingAndTheGlowFollows()
        {
            GraphicRadioButton a = new GraphicRadioButton(), b = new GraphicRadioButton();
            new Panel().Controls.AddRange(new Control[] { a, b });
            int changes = 0;
            a.CheckedChanged += (s, e) => changes++;
            a.Checked = true;
            Assert.Equal(Color.Green, a.lblTitle.GlowColor);
            Ui.Click(b.lblTitle);
            Assert.Equal((false, true, 2), (a.Checked, b.Checked, changes));
            Assert.Equal((Color.Black, Color.Green), (a.lblTitle.GlowColor, b.lblTitle.GlowColor));
        }

        [Fact]
        public void ADisabledButtonReadsUnchecked()
        {
            var a = new GraphicRadioButton { Checked = true, Enabled = false };
            Assert.False(a.Checked);
        }
    }
}
