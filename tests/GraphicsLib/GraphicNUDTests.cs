using System.Windows.Forms;
using GraphicsLib;
using Xunit;

namespace Tests.GraphicsLib
{
    public class GraphicNUDTests
    {
        static void Click(GraphicNUD nud, int digit, string button) =>
            Ui.Click(Ui.Field<PictureBox>(Ui.Field<GraphicDigit>(nud, "graphicDigit" + digit), button));

        [Fact]
        public void DigitClicksAndSignLabelChangeTheValue()
        {
            var nud = new GraphicNUD { Value = 12345 };
            Click(nud, 3, "pbUp");
            Assert.Equal(12445, nud.Value);
            Click(nud, 1, "pbDown");
            Assert.Equal(12444, nud.Value);
            Ui.Click(Ui.Field<AutoLabel>(nud, "lblPosNeg"));
            Assert.Equal((-12444, "-"), (nud.Value, Ui.Field<AutoLabel>(nud, "lblPosNeg").Text));
            Click(nud, 5, "pbUp");
            Assert.Equal(-2444, nud.Value);
        }

        [Theory]
        [InlineData(-70001, -70001)]
        [InlineData(123456, 99999)]
        [InlineData(-123456, -99999)]
        public void ValueReadsBackWhatWasSetClampedAt99999(int set, int read)
        {
            Assert.Equal(read, new GraphicNUD { Value = set }.Value);
        }

        [Fact]
        public void ClicksCrossZeroAndStopAt99999()
        {
            var nud = new GraphicNUD { Value = 0 };
            Click(nud, 2, "pbDown");
            Assert.Equal((-10, true), (nud.Value, nud.IsNegative));
            nud.Value = 99999;
            Click(nud, 1, "pbUp");
            Assert.Equal(99999, nud.Value);
        }
    }
}
