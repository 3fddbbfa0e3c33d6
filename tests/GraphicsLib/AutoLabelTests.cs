using System.Drawing;
using GraphicsLib;
using Xunit;

namespace Tests.GraphicsLib
{
    public class AutoLabelTests
    {
        static bool Fits(AutoLabel label)
        {
            using (var g = label.CreateGraphics())
                return g.MeasureString(label.Text, label.Font, label.Width).Height <= label.Height;
        }

        [Fact]
        public void AutoFitSizesTheFontToTheTextAndTheLabel()
        {
            var label = new AutoLabel { Size = new Size(200, 40), Text = "Hello", Font = new Font("Arial", 8F), AutoFit = true };
            float fitted = label.Font.Size;
            Assert.True(fitted > 8F && Fits(label), "fitted " + fitted);
            label.Text = "Hello, this is a much longer line of text";
            Assert.True(label.Font.Size < fitted && Fits(label), "longer " + label.Font.Size);
            label.Size = new Size(400, 200);
            Assert.True(label.Font.Size > fitted && Fits(label), "bigger " + label.Font.Size);
        }

        [Fact]
        public void OverrideFontSizeWinsUntilIgnoredOrCleared()
        {
            var label = new AutoLabel { Size = new Size(200, 40), Text = "Hello", AutoFit = true, OverrideFontSize = 12F };
            Assert.Equal(12F, label.Font.Size);
            label.SetFontSize(true);
            Assert.Equal(label.GetFontSize(), label.Font.Size);
            label.SetFontSize();
            Assert.Equal(12F, label.Font.Size);
            label.OverrideFontSize = 0F;
            Assert.Equal(label.GetFontSize(), label.Font.Size);
        }

        [Fact]
        public void WithoutAutoFitTheFontStays()
        {
            var label = new AutoLabel { Size = new Size(200, 40), Text = "Hello", Font = new Font("Arial", 8F) };
            label.Size = new Size(400, 200);
            label.SetFontSize();
            Assert.Equal(8F, label.Font.Size);
        }
    }
}
