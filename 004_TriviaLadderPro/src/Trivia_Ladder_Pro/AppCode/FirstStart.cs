using System.IO;

namespace Trivia_Ladder_Pro.AppCode
{
    /// <summary>
    /// Creates the data folders and puts the defaults shipped beside the program (Defaults/) in place:
    /// *.conf into Settings/, the images into the data Defaults/ folder. Existing files are kept.
    /// </summary>
    public static class FirstStart
    {
        public static void PutDefaultsInPlace()
        {
            foreach (string folder in new[] { GlobalVariables.TriviaPath, GlobalVariables.PrizePath, GlobalVariables.PlayerPath, GlobalVariables.ImagePath,
                GlobalVariables.MusicPath, GlobalVariables.VideoPath, GlobalVariables.CustomImages, GlobalVariables.ConfigPath, GlobalVariables.Defaults })
                Directory.CreateDirectory(folder);

            foreach (string file in Directory.GetFiles(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Defaults")))
            {
                string name = Path.GetFileName(file);
                string target = Path.Combine(name.EndsWith(".conf") ? GlobalVariables.ConfigPath : GlobalVariables.Defaults, name);
                if (!File.Exists(target))
                    File.Copy(file, target);
            }
        }
    }
}
