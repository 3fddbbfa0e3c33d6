/*
 * Holds the program's shared static state: folder paths, player and prize limits, fields
 * describing the game in progress, and display and timing settings. The settings are parsed from a
 * line-per-setting settings.conf file. Static fields initialize in the order they are written, so
 * the path fields are set before SavedSettings reads ConfigPath. The version, release date and
 * file filters are also computed once when the class first loads. ResetVariableValues re-reads the
 * settings file and overwrites the same fields, so code that reads the fields afterwards sees the
 * new values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro.AppCode
{
    public class GlobalVariables
    {
        public static readonly string ApplicationName = "Trivia Ladder Pro";
        /// <summary>
        /// Folder of the running executable. FlashPath, Sounds and the executable path behind
        /// ReleaseDate are built from it, so it must stay declared above them.
        /// </summary>
        public static string ApplicationPath = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// Root for user content: the Documents folder plus a fixed subfolder and the product name.
        /// The trivia, prize, player, media and custom image folders all sit under it.
        /// </summary>
        private static string MyDocuments = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "MelleLix", Application.ProductName);
        /// <summary>
        /// Same layout under the local application-data folder. It holds the Settings and Defaults
        /// folders rather than user content.
        /// </summary>
        private static string AppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelleLix", Application.ProductName);

        public static string TriviaPath = Path.Combine(MyDocuments, "Trivia");
        public static string PrizePath = Path.Combine(MyDocuments, "Prizes");
        public static string PlayerPath = Path.Combine(MyDocuments, "Players");
        public static string ImagePath = Path.Combine(MyDocuments, "Images");
        public static string MusicPath = Path.Combine(MyDocuments, "Music");
        public static string VideoPath = Path.Combine(MyDocuments, "Videos");

        /// <summary>
        /// Folder holding settings.conf and routing.conf, which GetSettings and GetRouting read.
        /// </summary>
        public static string ConfigPath = Path.Combine(AppData, "Settings");
        public static string Defaults = Path.Combine(AppData, "Defaults");

        public static string FlashPath = Path.Combine(ApplicationPath, "Flash");

        public static string CustomImages = Path.Combine(MyDocuments, "Custom", "Images");
        public static string Sounds = Path.Combine(ApplicationPath, "sounds");

        /// <summary>
        /// These limits are plain mutable statics rather than constants, so any code can change
        /// them at runtime.
        /// </summary>
        public static int MinimumPlayerCount = 10;
        public static int MaximumPlayerCount = 50;
        public static int MinimumPrizeCount = 7;
        public static int RegularPrizeCount = 10;
        public static int MaximumPrizeCount = 15;
        /// <summary>
        /// Shared run state starts as false, empty string or zero. Nothing in this class sets it
        /// again.
        /// </summary>
        public static bool IsTrial = false;
        public static bool GameON = false;
        public static string PlayingTriviaFile = "";
        public static string PlayingPrizeFile = "";
        public static int PlayingPlayerCount = 0;

        /// <summary>
        /// Background paths are fixed file names inside CustomImages. They are computed once when
        /// the class loads, so reassigning CustomImages later does not move them.
        /// </summary>
        public static string Background1st = Path.Combine(CustomImages, "firstscreen.png");
        public static string Background2nd = Path.Combine(CustomImages, "secondscreen.png");
        public static string Background3rd = Path.Combine(CustomImages, "thirdscreen.png");
        public static string AudioDeviceID = "";
        public static bool isTest = false;
        public static int MaxTrialCount = 15;
        public static int MaxPlayDuration = 10;
        public static bool IsFromAboutOpen = false;

        /// <summary>
        /// Both lists start empty, and nothing in this class adds to them or clears them.
        /// </summary>
        public static List<string> importedOldTriviaFiles = new List<string>();
        public static List<string> notImportedOldTriviaFiles = new List<string>();


        /// <summary>
        /// Calls FirstStart.PutDefaultsInPlace, then returns settings.conf split into lines. Each
        /// line is one setting addressed by a fixed index, so the file needs at least 36 lines,
        /// indices 0 to 35, in the order used below. A missing file throws.
        /// </summary>
        static string[] GetSettings()
        {
            FirstStart.PutDefaultsInPlace();
            string fileName = System.IO.Path.Combine(ConfigPath, "settings.conf");
            return System.IO.File.ReadAllLines(fileName);
        }



        protected static readonly string[] versionParts = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Split('.');
        protected static readonly string versionString = versionParts[0] + "." + versionParts[1] + "." + versionParts[2];
        public static readonly string ApplicationVersion = versionString;

        /// <summary>
        /// ReleaseDate is the last write time of ProductName.exe in the executable folder, read
        /// once when the class loads.
        /// </summary>
        static string fileName = ApplicationPath + "\\" + Application.ProductName + ".exe";
        static System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
        public static readonly DateTime ReleaseDate = fi.LastWriteTime;




        #region General Settings

        /// <summary>
        /// Loaded during static initialization. If reading or parsing any line below throws, the
        /// error surfaces as a TypeInitializationException on first use of GlobalVariables, and the
        /// class stays unusable for the rest of the process.
        /// </summary>
        static string[] SavedSettings = GetSettings();

        /// <summary>
        /// Each field parses its own line with Convert. Boolean lines must read True or False, in
        /// any case. Integer lines must be whole numbers, so "2.5" throws FormatException. Only
        /// index 9, ShowNextAnswerDelay, accepts a fraction, parsed with the current culture.
        /// </summary>
        public static int ShowNextQuestionDelay = Convert.ToInt32(SavedSettings[0]);
        public static bool IsEnableBuzzImmediately = Convert.ToBoolean(SavedSettings[1]);
        public static bool IsEnableBuzzAfterDelay = Convert.ToBoolean(SavedSettings[2]);
        public static int EnableBuzzAfterDelay = Convert.ToInt32(SavedSettings[3]);
        public static bool IsEnableBuzzWithQuestion = Convert.ToBoolean(SavedSettings[4]);
        public static bool IsAnswerShowDelay = Convert.ToBoolean(SavedSettings[5]);
        public static int AnswerAfterQuestionDelay = Convert.ToInt32(SavedSettings[6]);
        public static bool IsShowAnswerTogather = Convert.ToBoolean(SavedSettings[7]);
        public static bool IsShowAnswerWithDelay = Convert.ToBoolean(SavedSettings[8]);
        public static decimal ShowNextAnswerDelay = Convert.ToDecimal(SavedSettings[9]);
        public static bool IsPenalizeIncorrect = Convert.ToBoolean(SavedSettings[10]);
        public static bool IsPenalizeUnanswered = Convert.ToBoolean(SavedSettings[11]);
        public static int ShowSummaryScreenAfter = Convert.ToInt32(SavedSettings[12]);
        public static int SummaryScreenStayDelay = Convert.ToInt32(SavedSettings[13]);

        public static string PlayerBackGround = SavedSettings[14];
        public static string GameOverImage = SavedSettings[15];
        public static string GameLogoImage = SavedSettings[16];

        public static string SpecialTextString = SavedSettings[17];
        /// <summary>
        /// A font line holds six comma-separated fields: family, size, bold, italic, underline,
        /// colour. For example, "Arial,24,True,False,True,#FF0000" gives Arial at size 24, bold and
        /// underlined, in red. A comma inside the family name would shift every later field.
        /// </summary>
        static string[] SpecialTextFont = SavedSettings[18].Split(',');
        public static string SpecialTextFontFamily = SpecialTextFont[0];
        /// <summary>
        /// The size goes through Convert.ToInt32 before widening to float, so a fractional size
        /// such as "24.5" throws instead of being kept.
        /// </summary>
        public static float SpecialTextFontSize = Convert.ToInt32(SpecialTextFont[1]);
        public static bool SpecialTextFontBold = Convert.ToBoolean(SpecialTextFont[2]);
        public static bool SpecialTextFontItalic = Convert.ToBoolean(SpecialTextFont[3]);
        public static bool SpecialTextFontUnderlined = Convert.ToBoolean(SpecialTextFont[4]);
        /// <summary>
        /// ColorTranslator.FromHtml accepts forms such as "#RRGGBB" or a named colour like "White".
        /// </summary>
        public static Color SpecialTextFontColor = ColorTranslator.FromHtml(SpecialTextFont[5]);

        /// <summary>
        /// Each if tests one exact combination of the three flags, so at most one matches, and all
        /// false stays Regular. The result equals the flags ORed together; for example bold false,
        /// italic true, underline true gives Italic | Underline. It reads the current fields on
        /// every call, so it reflects values reloaded by ResetVariableValues.
        /// </summary>
        public static FontStyle SpecialTextFontStyle()
        {
            FontStyle FontStyleIs = FontStyle.Regular;
            if ((SpecialTextFontBold) & (SpecialTextFontItalic == false) & (SpecialTextFontUnderlined == false))
                FontStyleIs = FontStyle.Bold;
            if ((SpecialTextFontBold == false) & (SpecialTextFontItalic) & (SpecialTextFontUnderlined == false))
                FontStyleIs = FontStyle.Italic;
            if ((SpecialTextFontBold == false) & (SpecialTextFontItalic == false) & (SpecialTextFontUnderlined))
                FontStyleIs = FontStyle.Underline;
            if ((SpecialTextFontBold) & (SpecialTextFontItalic) & (SpecialTextFontUnderlined == false))
                FontStyleIs = FontStyle.Bold | FontStyle.Italic;
            if ((SpecialTextFontBold) & (SpecialTextFontItalic == false) & (SpecialTextFontUnderlined))
                FontStyleIs = FontStyle.Bold | FontStyle.Underline;
            if ((SpecialTextFontBold == false) & (SpecialTextFontItalic) & (SpecialTextFontUnderlined))
                FontStyleIs = FontStyle.Italic | FontStyle.Underline;
            if ((SpecialTextFontBold) & (SpecialTextFontItalic) & (SpecialTextFontUnderlined))
                FontStyleIs = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline;
            return FontStyleIs;
        }

        static string[] QuestionNoTextFont = SavedSettings[19].Split(',');
        public static string QuestionNoTextFontFamily = QuestionNoTextFont[0];
        public static float QuestionNoTextFontSize = Convert.ToInt32(QuestionNoTextFont[1]);
        public static bool QuestionNoTextFontBold = Convert.ToBoolean(QuestionNoTextFont[2]);
        public static bool QuestionNoTextFontItalic = Convert.ToBoolean(QuestionNoTextFont[3]);
        public static bool QuestionNoTextFontUnderlined = Convert.ToBoolean(QuestionNoTextFont[4]);
        public static Color QuestionNoTextFontColor = ColorTranslator.FromHtml(QuestionNoTextFont[5]);

        /// <summary>
        /// Same combination mapping as SpecialTextFontStyle, applied to the question-number flags.
        /// </summary>
        public static FontStyle QuestionNoTextFontStyle()
        {
            FontStyle FontStyleIs = FontStyle.Regular;
            if ((QuestionNoTextFontBold) & (QuestionNoTextFontItalic == false) & (QuestionNoTextFontUnderlined == false))
                FontStyleIs = FontStyle.Bold;
            if ((QuestionNoTextFontBold == false) & (QuestionNoTextFontItalic) & (QuestionNoTextFontUnderlined == false))
                FontStyleIs = FontStyle.Italic;
            if ((QuestionNoTextFontBold == false) & (QuestionNoTextFontItalic == false) & (QuestionNoTextFontUnderlined))
                FontStyleIs = FontStyle.Underline;
            if ((QuestionNoTextFontBold) & (QuestionNoTextFontItalic) & (QuestionNoTextFontUnderlined == false))
                FontStyleIs = FontStyle.Bold | FontStyle.Italic;
            if ((QuestionNoTextFontBold) & (QuestionNoTextFontItalic == false) & (QuestionNoTextFontUnderlined))
                FontStyleIs = FontStyle.Bold | FontStyle.Underline;
            if ((QuestionNoTextFontBold == false) & (QuestionNoTextFontItalic) & (QuestionNoTextFontUnderlined))
                FontStyleIs = FontStyle.Italic | FontStyle.Underline;
            if ((QuestionNoTextFontBold) & (QuestionNoTextFontItalic) & (QuestionNoTextFontUnderlined))
                FontStyleIs = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline;
            return FontStyleIs;
        }

        public static int TriviaBackground = Convert.ToInt32(SavedSettings[20]);
        public static bool IsRandomPresentation = Convert.ToBoolean(SavedSettings[21]);
        public static int TriviaPresentation = Convert.ToInt32(SavedSettings[22]);


        static string[] QATextFont = SavedSettings[23].Split(',');
        public static string QATextFontFamily = QATextFont[0];
        public static float QATextFontSize = Convert.ToInt32(QATextFont[1]);
        public static bool QATextFontBold = Convert.ToBoolean(QATextFont[2]);
        public static bool QATextFontItalic = Convert.ToBoolean(QATextFont[3]);
        public static bool QATextFontUnderlined = Convert.ToBoolean(QATextFont[4]);
        public static Color QATextFontColor = ColorTranslator.FromHtml(QATextFont[5]);

        /// <summary>
        /// Same combination mapping, applied to the question and answer flags.
        /// </summary>
        public static FontStyle QATextFontStyle()
        {
            FontStyle FontStyleIs = FontStyle.Regular;
            if ((QATextFontBold) & (QATextFontItalic == false) & (QATextFontUnderlined == false))
                FontStyleIs = FontStyle.Bold;
            if ((QATextFontBold == false) & (QATextFontItalic) & (QATextFontUnderlined == false))
                FontStyleIs = FontStyle.Italic;
            if ((QATextFontBold == false) & (QATextFontItalic == false) & (QATextFontUnderlined))
                FontStyleIs = FontStyle.Underline;
            if ((QATextFontBold) & (QATextFontItalic) & (QATextFontUnderlined == false))
                FontStyleIs = FontStyle.Bold | FontStyle.Italic;
            if ((QATextFontBold) & (QATextFontItalic == false) & (QATextFontUnderlined))
                FontStyleIs = FontStyle.Bold | FontStyle.Underline;
            if ((QATextFontBold == false) & (QATextFontItalic) & (QATextFontUnderlined))
                FontStyleIs = FontStyle.Italic | FontStyle.Underline;
            if ((QATextFontBold) & (QATextFontItalic) & (QATextFontUnderlined))
                FontStyleIs = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline;
            return FontStyleIs;
        }

        public static bool IsBorderShown = Convert.ToBoolean(SavedSettings[24]);
        public static Color BorderColor = ColorTranslator.FromHtml(SavedSettings[25]);
        static string[] BorderStyle = SavedSettings[26].Split(',');
        public static int BorderOpacity = Convert.ToInt32(BorderStyle[0]);
        public static int BorderThickness = Convert.ToInt32(BorderStyle[1]);
        public static int BorderStrength = Convert.ToInt32(BorderStyle[2]);

        public static int AskBackground = Convert.ToInt32(SavedSettings[27]);
        public static int AskPresentation = Convert.ToInt32(SavedSettings[28]);

        public static int GameOverBackground = Convert.ToInt32(SavedSettings[29]);
        public static int GameOverPresentation = Convert.ToInt32(SavedSettings[30]);

        public static int WinnerBackground = Convert.ToInt32(SavedSettings[31]);
        public static int WinnerPresentation = Convert.ToInt32(SavedSettings[32]);

        public static bool isMode1 = Convert.ToBoolean(SavedSettings[33]);
        public static bool isMode2 = Convert.ToBoolean(SavedSettings[34]);
        public static bool isMode3 = Convert.ToBoolean(SavedSettings[35]);

        #endregion
        #region Defaults

        /// <summary>
        /// Returns the lines of routing.conf. Unlike GetSettings it does not call
        /// PutDefaultsInPlace first, and File.ReadAllLines throws if the file is absent.
        /// </summary>
        public static string[] GetRouting()
        {
            string fileName = System.IO.Path.Combine(ConfigPath, "routing.conf");
            return System.IO.File.ReadAllLines(fileName);
        }


        /// <summary>
        /// Re-reads settings.conf and reassigns every setting field using the same index-to-field
        /// mapping as the initializers above. A new setting must be added in both places with the
        /// same index, or a reload and a fresh start will disagree. Unlike during static
        /// initialization, a parse failure here throws to the caller. Fields before the failing
        /// line are then already updated, while later fields keep their old values.
        /// </summary>
        public static void ResetVariableValues()
        {
            SavedSettings = GetSettings();
            ShowNextQuestionDelay = Convert.ToInt32(SavedSettings[0]);
            IsEnableBuzzImmediately = Convert.ToBoolean(SavedSettings[1]);
            IsEnableBuzzAfterDelay = Convert.ToBoolean(SavedSettings[2]);
            EnableBuzzAfterDelay = Convert.ToInt32(SavedSettings[3]);
            IsEnableBuzzWithQuestion = Convert.ToBoolean(SavedSettings[4]);
            IsAnswerShowDelay = Convert.ToBoolean(SavedSettings[5]);
            AnswerAfterQuestionDelay = Convert.ToInt32(SavedSettings[6]);
            IsShowAnswerTogather = Convert.ToBoolean(SavedSettings[7]);
            IsShowAnswerWithDelay = Convert.ToBoolean(SavedSettings[8]);
            ShowNextAnswerDelay = Convert.ToDecimal(SavedSettings[9]);
            IsPenalizeIncorrect = Convert.ToBoolean(SavedSettings[10]);
            IsPenalizeUnanswered = Convert.ToBoolean(SavedSettings[11]);
            ShowSummaryScreenAfter = Convert.ToInt32(SavedSettings[12]);
            SummaryScreenStayDelay = Convert.ToInt32(SavedSettings[13]);

            PlayerBackGround = SavedSettings[14];
            GameOverImage = SavedSettings[15];
            GameLogoImage = SavedSettings[16];

            SpecialTextString = SavedSettings[17];
            SpecialTextFont = SavedSettings[18].Split(',');
            SpecialTextFontFamily = SpecialTextFont[0];
            SpecialTextFontSize = Convert.ToInt32(SpecialTextFont[1]);
            SpecialTextFontBold = Convert.ToBoolean(SpecialTextFont[2]);
            SpecialTextFontItalic = Convert.ToBoolean(SpecialTextFont[3]);
            SpecialTextFontUnderlined = Convert.ToBoolean(SpecialTextFont[4]);
            SpecialTextFontColor = ColorTranslator.FromHtml(SpecialTextFont[5]);
            SpecialTextFontStyle();

            QuestionNoTextFont = SavedSettings[19].Split(',');
            QuestionNoTextFontFamily = QuestionNoTextFont[0];
            QuestionNoTextFontSize = Convert.ToInt32(QuestionNoTextFont[1]);
            QuestionNoTextFontBold = Convert.ToBoolean(QuestionNoTextFont[2]);
            QuestionNoTextFontItalic = Convert.ToBoolean(QuestionNoTextFont[3]);
            QuestionNoTextFontUnderlined = Convert.ToBoolean(QuestionNoTextFont[4]);
            QuestionNoTextFontColor = ColorTranslator.FromHtml(QuestionNoTextFont[5]);
            QuestionNoTextFontStyle();

            TriviaBackground = Convert.ToInt32(SavedSettings[20]);
            IsRandomPresentation = Convert.ToBoolean(SavedSettings[21]);
            TriviaPresentation = Convert.ToInt32(SavedSettings[22]);

            QATextFont = SavedSettings[23].Split(',');
            QATextFontFamily = QATextFont[0];
            QATextFontSize = Convert.ToInt32(QATextFont[1]);
            QATextFontBold = Convert.ToBoolean(QATextFont[2]);
            QATextFontItalic = Convert.ToBoolean(QATextFont[3]);
            QATextFontUnderlined = Convert.ToBoolean(QATextFont[4]);
            QATextFontColor = ColorTranslator.FromHtml(QATextFont[5]);
            QATextFontStyle();

            IsBorderShown = Convert.ToBoolean(SavedSettings[24]);
            BorderColor = ColorTranslator.FromHtml(SavedSettings[25]);
            BorderStyle = SavedSettings[26].Split(',');
            BorderOpacity = Convert.ToInt32(BorderStyle[0]);
            BorderThickness = Convert.ToInt32(BorderStyle[1]);
            BorderStrength = Convert.ToInt32(BorderStyle[2]);

            AskBackground = Convert.ToInt32(SavedSettings[27]);
            AskPresentation = Convert.ToInt32(SavedSettings[28]);

            GameOverBackground = Convert.ToInt32(SavedSettings[29]);
            GameOverPresentation = Convert.ToInt32(SavedSettings[30]);

            WinnerBackground = Convert.ToInt32(SavedSettings[31]);
            WinnerPresentation = Convert.ToInt32(SavedSettings[32]);

            isMode1 = Convert.ToBoolean(SavedSettings[33]);
            isMode2 = Convert.ToBoolean(SavedSettings[34]);
            isMode3 = Convert.ToBoolean(SavedSettings[35]);


            GetRouting();
        }

        /// <summary>
        /// Builds file-dialog filter strings in the form "description | patterns", with the
        /// patterns separated by semicolons.
        /// </summary>
        static List<string> FileFilters()
        {
            List<string> fileFilters = new List<string>();
            fileFilters.Add("Music Files | *.3ga; *.669; *.a52; *.aac; *.ac3; *.adt; *.aif; *.aifc; *.aiff; *.amr; *.aob; *.ape; *.awb; *.caf; *.cda; *.dts; *.flac; *.it; " +
                            "*.m4a; *.m4p; *.mid; *.mka; *.mlp; *.mod; *.mp1; *.mp2; *.mp3; *.mpc; *.mpga; *.oga; *.ogg; *.oma; *.opus; *.qcp; *.ra; *.rmi; *.s3m; *.spx; *.thd; *.tta; " +
                            "*.voc; *.vqf; *.w64; *.wav; *.wma; *.wv; *.xa; *.xm");
            fileFilters.Add("Video Files | *.3g2; *.3gp; *.3gp2; *.amv; *.asf; *.avi; *.bin; *.divx; *.drc; *.dv; *.f4v; *.flv; *.gxf; *.iso; *.m1v; *.m2v; *.m2t; " +
                            "*.m2ts; *.m4v; *.mkv; *.mov; *.mp2; *.mp2v; *.mp4; *.mp4v; *.mpa; *.mpe; *.mpeg; *.mpeg1; *.mpeg2; *.mpeg4; *.mpg; *.mpv2; *.mts; *.mtv; *.mxf; *.mxg; *.nsv; *.nuv; *.ogg; *.ogm; " +
                            "*.ogv; *.ogx; *.ps; *.rec; *.rm; *.rmvb; *.tod; *.ts; *.tts; *.vob; *.vro; *.webm; *.wm; *.wmv");
            fileFilters.Add("Image Files | *.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif");
            return fileFilters;
        }


        /// <summary>
        /// Built once when the class loads. Index 0 is music, 1 is video and 2 is images. *.ogg and
        /// *.mp2 appear in both the music and video lists.
        /// </summary>
        public static readonly List<string> GetFilter = FileFilters();
        #endregion
    }

}
