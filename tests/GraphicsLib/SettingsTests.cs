using System.Drawing;
using System.IO;
using System.Reflection;
using GraphicsLib;
using ProtoBuf;
using Xunit;

namespace Tests.GraphicsLib
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsSurviveAProtobufRoundTrip()
        {
            var table = new GraphicsTable { DrawStyle = DrawStyle.Gradient, PrimaryColor = Color.Red, SecondaryColor = Color.FromArgb(10, 20, 30), Angle = 30F, Tag = "back.png" };
            var stream = new MemoryStream();
            Serializer.Serialize(stream, table.Settings);
            stream.Position = 0;
            var form = new GraphicsForm { Settings = Serializer.Deserialize<Settings>(stream) };
            Assert.Equal((DrawStyle.Gradient, Color.Red.ToArgb(), Color.FromArgb(10, 20, 30).ToArgb(), 30F, "back.png"),
                (form.DrawStyle, form.PrimaryColor.ToArgb(), form.SecondaryColor.ToArgb(), form.Angle, (string)form.Tag));
        }

        [Fact]
        public void AnIconBackgroundConvertsToBytesAndBack()
        {
            var icon = new MemoryStream();
            SystemIcons.Application.Save(icon);
            icon.Position = 0;
            var settings = new Settings { BackgroundImage = Image.FromStream(icon) };
            PropertyInfo bytes = typeof(Settings).GetProperty("ProtoBGImage", BindingFlags.NonPublic | BindingFlags.Instance);
            bytes.SetValue(settings, bytes.GetValue(settings));
            Assert.Equal(SystemIcons.Application.Size, settings.BackgroundImage.Size);
        }
    }
}
