namespace GraphicsLib
{
    using System;
    using System.Drawing;
    using System.IO;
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
            if (ver.Major > 5)
                CP.ExStyle |= 0x02000000; // 0x02000000 = COMPOSITED
            return CP;
        }

        /// <summary>
        /// Converts a returning color into an array of three elements (RGB)
        /// </summary>
        public static int[] ParseColorToInts(Color clr)
        {
            return new int[] { clr.R, clr.G, clr.B };
        }

        /// <summary>
        /// Converts an RGB array of length three into Color
        /// </summary>
        public static Color ParseIntsToColor(int[] RGB)
        {
            return Color.FromArgb((int)RGB[0], (int)RGB[1], (int)RGB[2]);
        }

        /// <summary>
        /// Converts a returning image into a byte array
        /// </summary>
        public static byte[] ParseImageToBytes(Image img)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, img.RawFormat);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Converts a returning byte array into an Image
        /// </summary>
        public static Image ParseBytesToImage(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return Image.FromStream(ms);
            }
        }
#endregion
    }
}
