using System.Drawing;
using System.Windows.Forms;
using GraphicsLib;
using Xunit;

namespace Tests.GraphicsLib
{
    public class PaintTests
    {
        static Bitmap Paint(Control c)
        {
            c.Size = new Size(100, 100);
            var bmp = new Bitmap(100, 100);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, 100, 100));
            return bmp;
        }

        static void Styles(Control c, dynamic g)
        {
            g.DrawStyle = DrawStyle.Solid; g.PrimaryColor = Color.Red; g.SecondaryColor = Color.Blue;
            Assert.Equal(Color.Red.ToArgb(), Paint(c).GetPixel(50, 50).ToArgb());

            g.DrawStyle = DrawStyle.Gradient; g.Angle = 90F;
            var bmp = Paint(c);
            Color top = bmp.GetPixel(50, 2), bottom = bmp.GetPixel(50, 97), left = bmp.GetPixel(2, 50), right = bmp.GetPixel(97, 50);
            Assert.True(top.R > 200 && top.B < 50 && bottom.B > 200 && bottom.R < 50, top + " " + bottom);
            Assert.Equal(left.ToArgb(), right.ToArgb());

            g.DrawStyle = DrawStyle.Picture;
            var picture = new Bitmap(10, 10);
            using (var pg = Graphics.FromImage(picture)) pg.Clear(Color.Lime);
            c.BackgroundImage = picture;
            Assert.Equal(Color.Lime.ToArgb(), Paint(c).GetPixel(50, 50).ToArgb());
        }

        [Fact]
        public void GraphicsFormPaintsSolidGradientAndPicture()
        {
            var form = new GraphicsForm { FormBorderStyle = FormBorderStyle.None, Location = Point.Empty };
            Styles(form, form);
        }

        [Fact]
        public void GraphicsTablePaintsSolidGradientAndPicture()
        {
            var table = new GraphicsTable();
            Styles(table, table);
        }
    }
}
