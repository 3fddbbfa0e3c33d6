namespace GraphicsLib
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    internal class GLTools
    {
#region Graphics Tools
        /// <summary>
        /// Controls flickering
        /// </summary>
        public static CreateParams CP(CreateParams CP)
        {
            Version ver = Environment.OSVersion.Version;
            // Only major version 6 and above get the style; older systems get the parameters back
            // unchanged. The OR keeps extended styles already set.
            if (ver.Major > 5)
                CP.ExStyle |= 0x02000000; // 0x02000000 = COMPOSITED
            return CP;
        }

        /// <summary>
        /// Converts a returning color into an array of three elements (RGB)
        /// </summary>
        public static int[] ParseColorToInts(Color clr)
        {
            // Alpha is dropped, so a round trip through ParseIntsToColor returns the color fully
            // opaque.
            return new int[] { clr.R, clr.G, clr.B };
        }

        /// <summary>
        /// Converts an RGB array of length three into Color
        /// </summary>
        public static Color ParseIntsToColor(int[] RGB)
        {
            // Needs at least three elements, each 0 to 255, or FromArgb throws. Extra elements are
            // ignored and alpha is always 255, so {255, 0, 0} gives opaque red.
            return Color.FromArgb(RGB[0], RGB[1], RGB[2]);
        }

        /// <summary>
        /// Converts a returning image into a byte array
        /// </summary>
        public static byte[] ParseImageToBytes(Image img)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // A format with no encoder (a bitmap made in memory, an icon) is saved as PNG
                img.Save(ms, ImageCodecInfo.GetImageEncoders().Any(C => C.FormatID == img.RawFormat.Guid) ? img.RawFormat : ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Converts a returning byte array into an Image
        /// </summary>
        public static Image ParseBytesToImage(byte[] bytes)
        {
            // The image reads from its stream as long as it lives: the stream is left open with it
            return Image.FromStream(new MemoryStream(bytes));
        }
#endregion
    }
}
