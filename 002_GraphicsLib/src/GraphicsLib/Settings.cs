/*
 * Holds a drawing style, two colors, a gradient angle and a background image, marked for
 * protobuf-net serialization under tags 1 to 5. Colors are stored through private int arrays that
 * GLTools fills with red, green and blue only, so alpha is not kept.
 */
namespace GraphicsLib
{
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ProtoBuf;

    [ProtoContract]
    public class Settings
    {
        [ProtoMember(1)]
        public DrawStyle DrawStyle { get; set; }
        public Color PrimaryColor { get; set; }
        /// <summary>
        /// OverwriteList makes deserialization replace the array rather than add to the one the
        /// getter returns.
        /// </summary>
        [ProtoMember(2, OverwriteList = true)]
        private int[] ProtoPrimaryColor { get { return GLTools.ParseColorToInts(PrimaryColor); } set { PrimaryColor = GLTools.ParseIntsToColor(value); } }
        public Color SecondaryColor { get; set; }
        [ProtoMember(3, OverwriteList = true)]
        private int[] ProtoSecondaryColor { get { return GLTools.ParseColorToInts(SecondaryColor); } set { SecondaryColor = GLTools.ParseIntsToColor(value); } }
        [ProtoMember(4)]
        public float GradientAngle { get; set; }
        public Image BackgroundImage { get; set; }
        /// <summary>
        /// With no image the getter gives an empty array; otherwise it gives the image bytes, saved
        /// as PNG when the image's format has no encoder.
        /// </summary>
        private byte[] ProtoBGImage { 
            get {
                if (BackgroundImage != null)
                {
                    return GLTools.ParseImageToBytes(BackgroundImage);
                }
                else return new byte[0];
            } 
            set { BackgroundImage = GLTools.ParseBytesToImage(value); } 
        }
        [ProtoMember(5)]
        public string BackgroundFileName { get; set; }


        /// <summary>
        /// protobuf-net uses this constructor to create instances when it deserializes.
        /// </summary>
        public Settings() { }
        public Settings(DrawStyle DS, Color PC, Color SC, float GA, string IMG)
        {
            this.DrawStyle = DS;
            this.PrimaryColor = PC;
            this.SecondaryColor = SC;
            this.GradientAngle = GA;
            // If the path does not exist, BackgroundImage and BackgroundFileName stay null; when
            // it does, only the file name is stored, not its directory.
            if(File.Exists(IMG))
            {
                this.BackgroundImage = Image.FromFile(IMG);
                this.BackgroundFileName = Path.GetFileName(IMG);
            }
        }

        public Settings(DrawStyle DS, Color PC, Color SC, float GA, Image IMG, string FN)
        {
            this.DrawStyle = DS;
            this.PrimaryColor = PC;
            this.SecondaryColor = SC;
            this.GradientAngle = GA;
            this.BackgroundImage = IMG;
            this.BackgroundFileName = FN;
        }
    }
}
