/*
 * Static helpers for a Windows Forms app: input checks (even numbers, email, numeric text, blank
 * text boxes), ordinal suffixes, and the mappings 1–12 to A–L and 0–10 to words. Other helpers
 * fill combo boxes from the .db files in the folders named by GlobalVariables.TriviaPath and
 * GlobalVariables.PrizePath, or from a numeric range. Others act on forms through
 * Application.OpenForms, paint gradients and rounded outlines, and test for internet access. No
 * state is shared between calls. Each combo loader puts a placeholder row first and selects it, so
 * callers can treat an empty value as "nothing chosen".
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro.AppCode
{
    public class Functions
    {
        /// <summary>
        /// Also correct for negatives: C# keeps the sign of the dividend, so -3 % 2 is -1 (false)
        /// and -4 % 2 is 0 (true).
        /// </summary>
        public static bool isEven(int value)
        {
            bool bln = false;
            int remainder = value % 2;
            if (remainder == 0)
            {
                bln = true;
            }
            return bln;
        }

        public static bool IsValidEmail(string email)
        {
            try
            {
                System.Net.Mail.MailAddress addr = new System.Net.Mail.MailAddress(email);
                return (addr.Address == email);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// True when a stream to the fixed address opens without an exception. Nothing is read; the
        /// using blocks close the stream and client at once. Any failure, such as DNS, timeout or
        /// an HTTP error, gives false. Each read of the property makes a blocking network call on
        /// the calling thread.
        /// </summary>
        public static bool IsInternet
        {
            get
            {
                try
                {
                    using (var client = new WebClient())
                        using (var stream = client.OpenRead("http://www.connectivity-check.example"))
                            return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Only the first open MainTabPanel found is changed. If no such form is open, the loop
        /// ends and nothing happens.
        /// </summary>
        public static void SelectTabIndex(int index)                 // Select Tab on MainTabPanel
        {
            MainTabPanel MTP = null;
            FormCollection fc = Application.OpenForms;

            foreach (Form frm in fc)
            {
                MTP = null;
                if (frm is MainTabPanel)
                {
                    MTP = (MainTabPanel)frm;
                    MTP.tabControlMain.SelectTab(index);
                    break;
                }
            }
        }

        /// <summary>
        /// Despite the name, this only checks whether the first character is a space: "  x" gives
        /// true, while null, "" and "x " give false. IsTextEmpty covers null and empty on its own.
        /// </summary>
        public static bool IsTextBlank(string InString)
        {
            bool Result = false;
            if (!string.IsNullOrEmpty(InString))
            {
                string FirstChar = InString.Substring(0, 1);
                if (FirstChar == " ")
                {
                    Result = true;
                }
                else
                {
                    Result = false;
                }
            }
            return Result;
        }

        /// <summary>
        /// Looks only at the direct children of the given control, so text boxes inside panels or
        /// group boxes are skipped. The first failing box gets focus so the user can fix it.
        /// </summary>
        public static bool IsTextEmpty(Control ControlName) // Returns true if it finds Empty or Blank text else returns false
        {                                                   // Usage: if (IsTextEmpty(this)) {}
            bool bln = false;
            foreach (Control x in ControlName.Controls)
            {
                if (x is TextBox)
                {
                    if (string.IsNullOrEmpty(x.Text) || (IsTextBlank(x.Text)))
                    {
                        x.Focus();
                        bln = true;
                        // Stopping here keeps bln true. Without the break, a later valid box would
                        // reset it to false.
                        break;
                    }
                    else
                    {
                        bln = false;
                    }
                }

            }
            return bln;
        }

        /// <summary>
        /// Numbers up to 20 are matched whole, so 11, 12 and 13 fall to "th" along with 0 and
        /// negatives. Above 20 the suffix comes from the last digit, unless the tens digit is 1.
        /// </summary>
        public static string ReturnPosition(int Number)
        {
            string strNumber = "";
            if (Number <= 20)
            {
                switch (Number)
                {
                    case 1:
                        strNumber = "st";
                        break;
                    case 2:
                        strNumber = "nd";
                        break;
                    case 3:
                        strNumber = "rd";
                        break;
                    default:
                        strNumber = "th";
                        break;
                }
            }
            if (Number > 20)
            {
                var Length = Number.ToString().Length;
                // Example: 212 gives 212 % 100 = 12, and 12 / 10 = 1, so Right is 0 and the result
                // is "212th". For 23, the tens digit is 2, so Right is 3 and the result is "23rd".
                var Right = Number % 100 / 10 == 1 ? 0 : Convert.ToInt32(Number.ToString().Substring(Length - 1, 1)); // 111..119 take "th"
                switch (Right)
                {
                    case 1:
                        strNumber = "st";
                        break;
                    case 2:
                        strNumber = "nd";
                        break;
                    case 3:
                        strNumber = "rd";
                        break;
                    default:
                        strNumber = "th";
                        break;
                }
            }
            return Number + strNumber;
        }

        /// <summary>
        /// Parses with the current culture, so separators such as "1,5" may count as numeric on
        /// some systems. Null or empty gives false.
        /// </summary>
        public static bool IsNumeric(string Value)
        {
            decimal Qty;
            return decimal.TryParse(Value, out Qty);
        }

        /// <summary>
        /// Builds a two-column table with the placeholder row first. Its empty FilePath lets
        /// callers test whether a real file was picked.
        /// </summary>
        public static void LoadTriviaFiles(ComboBox ComboBox, string ShowText)         // Populates Comboboxes with Trivia Files
        {
            string TriviaPath = GlobalVariables.TriviaPath;
            DirectoryInfo TriviaDir = new DirectoryInfo(TriviaPath);
            FileInfo[] TriviaFiles = TriviaDir.GetFiles("*.db");
            int i = 0;

            DataTable dt = new DataTable();
            dt.Columns.Add("FileName");
            dt.Columns.Add("FilePath");
            DataRow dr = dt.NewRow();
            dr["FileName"] = ShowText;
            dr["FilePath"] = "";
            dt.Rows.InsertAt(dr, i);

            foreach (FileInfo file in TriviaFiles)
            {
                // Files whose names start with a digit are left out of the list. Substring(0, 1)
                // is safe because a file name matched by "*.db" is never empty.
                if (!IsNumeric(file.Name.Substring(0, 1)))
                {
                    i += 1;
                    dr = dt.NewRow();
                    // The list shows the name without ".db". The value is the bare file name with
                    // its extension, so callers must combine it with TriviaPath themselves.
                    dr["FileName"] = Path.GetFileNameWithoutExtension(file.ToString());
                    dr["FilePath"] = file.Name;
                    dt.Rows.InsertAt(dr, i);
                }
            }
            ComboBox.ValueMember = dt.Columns["FilePath"].ToString();
            ComboBox.DisplayMember = dt.Columns["FileName"].ToString();
            ComboBox.DataSource = dt;
            // Selects the placeholder, which puts every combo box into the "nothing chosen" state
            // after loading.
            ComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Same as LoadTriviaFiles, except that every .db file in PrizePath is listed, including
        /// names starting with a digit.
        /// </summary>
        public static void LoadPrizeList(ComboBox ComboBox, string ShowText)
        {
            string PrizePath = GlobalVariables.PrizePath;
            DirectoryInfo PrizeDir = new DirectoryInfo(PrizePath);
            FileInfo[] PrizeFiles = PrizeDir.GetFiles("*.db");
            int i = 0;

            DataTable dt = new DataTable();
            dt.Columns.Add("FileName");
            dt.Columns.Add("FilePath");
            DataRow dr = dt.NewRow();
            dr["FileName"] = ShowText;
            dr["FilePath"] = "";
            dt.Rows.InsertAt(dr, i);

            foreach (FileInfo file in PrizeFiles)
            {
                i += 1;
                dr = dt.NewRow();
                dr["FileName"] = Path.GetFileNameWithoutExtension(file.ToString());
                dr["FilePath"] = file.Name;
                dt.Rows.InsertAt(dr, i);
            }

            ComboBox.ValueMember = dt.Columns["FilePath"].ToString();
            ComboBox.DisplayMember = dt.Columns["FileName"].ToString();
            ComboBox.DataSource = dt;
            ComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Both columns hold strings, so SelectedValue comes back as text, not int. Example: Min 5,
        /// Max 20, Inc 5 gives the placeholder followed by 5, 10, 15 and 20, since Max is
        /// inclusive.
        /// </summary>
        public static void LoadNumberList(ComboBox ComboBox, int Min, int Max, int Inc)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Value_Member");
            dt.Columns.Add("Display_Member");
            DataRow dr = dt.NewRow();
            dr["Value_Member"] = "";
            dr["Display_Member"] = "Number";
            dt.Rows.InsertAt(dr, 0);

            for (int i = Min; i <= Max; i += Inc)
            {
                dr = dt.NewRow();
                dr["Value_Member"] = i.ToString();
                dr["Display_Member"] = i.ToString();
                dt.Rows.Add(dr);
            }
            ComboBox.ValueMember = dt.Columns["Value_Member"].ToString();
            ComboBox.DisplayMember = dt.Columns["Display_Member"].ToString();
            ComboBox.DataSource = dt;
            // Matches the placeholder's empty Value_Member, so the "Number" row starts selected.
            ComboBox.SelectedValue = "";          
        }

        /// <summary>
        /// Matches by the Name property, not by instance, so any open form with the same Name
        /// counts. The dynamic call needs value to have a Name member, or it throws at run time.
        /// </summary>
        public static bool FormIsOpen(object value)
        {
            FormCollection fc = Application.OpenForms;
            bool result = false;
            foreach (Form frm in fc)
            {
                if (frm.Name == ((dynamic)value).Name)
                {
                    result = true;
                    break;
                    
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Meant to be called from a Paint handler on a Control, since sender is cast to Control
        /// and its client area is filled.
        /// </summary>
        public static void GradientPainter(object sender, PaintEventArgs e, Color Color1, Color Color2, Color Color3, int angle = 0)
        {
            Rectangle r;
            var c = sender as Control;

            r = c.ClientRectangle;

            // The Black and White passed here are replaced by InterpolationColors below. Only the
            // rectangle and the angle matter.
            var B = new LinearGradientBrush(r, Color.Black, Color.White, angle, false);
            var Cb = new ColorBlend();

            // Color1 sits at the start, Color2 one sixth of the way along, and Color3 at the end,
            // so most of the area blends from Color2 to Color3.
            Cb.Positions = new float[] { 0, (float)1 / 6, 1 };
            Cb.Colors = new Color[] { Color1, Color2, Color3 };

            B.InterpolationColors = Cb;

            e.Graphics.FillRectangle(B, c.ClientRectangle);
            B.Dispose();
        }

        /// <summary>
        /// Draws four quarter arcs clockwise, from top-right through bottom-right and bottom-left
        /// to top-left. GraphicsPath joins each arc to the next with a straight edge, and
        /// CloseFigure adds the last left edge. The radius should be at most half of the width and
        /// of the height, or the corners overlap.
        /// </summary>
        static void DrawRoundRect(Graphics g, Pen p, float X, float Y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            gp.Dispose();
        }

        /// <summary>
        /// Maps 1 to 12 onto A to L. CharToNum is the inverse. Anything outside that range gives
        /// "".
        /// </summary>
        public static string NumToChar(int Num)
        {
            string Result= "";
            switch (Num)
            {
                case 1:
                    Result = "A";
                break;
                case 2:
                    Result = "B";
                    break;
                case 3:
                    Result = "C";
                    break;
                case 4:
                    Result = "D";
                    break;
                case 5:
                    Result = "E";
                    break;
                case 6:
                    Result = "F";
                    break;
                case 7:
                    Result = "G";
                    break;
                case 8:
                    Result = "H";
                    break;
                case 9:
                    Result = "I";
                    break;
                case 10:
                    Result = "J";
                    break;
                case 11:
                    Result = "K";
                    break;
                case 12:
                    Result = "L";
                    break;
                default:
                    Result = "";
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Case-insensitive, so "c" and "C" both give 3. Anything other than A to L gives 0. A null
        /// argument throws on ToUpper.
        /// </summary>
        public static int CharToNum(string Char)
        {
            int Result = 0;
            switch (Char.ToUpper())
            {
                case "A":
                    Result = 1;
                    break;
                case "B":
                    Result = 2;
                    break;
                case "C":
                    Result = 3;
                    break;
                case "D":
                    Result = 4;
                    break;
                case "E":
                    Result = 5;
                    break;
                case "F":
                    Result = 6;
                    break;
                case "G":
                    Result = 7;
                    break;
                case "H":
                    Result = 8;
                    break;
                case "I":
                    Result = 9;
                    break;
                case "J":
                    Result = 10;
                    break;
                case "K":
                    Result = 11;
                    break;
                case "L":
                    Result = 12;
                    break;
                default:
                    Result = 0;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Only 0 to 10 have words. Every other value, including negatives, gives "Overflow".
        /// </summary>
        public static string NumberToWord(int val)
        {
            string Result = "";
            switch (val)
            {
                case 0:
                    Result = "Zero";
                    break;
                case 1:
                    Result = "One";
                    break;
                case 2:
                    Result = "Two";
                    break;
                case 3:
                    Result = "Three";
                    break;
                case 4:
                    Result = "Four";
                    break;
                case 5:
                    Result = "Five";
                    break;
                case 6:
                    Result = "Six";
                    break;
                case 7:
                    Result = "Seven";
                    break;
                case 8:
                    Result = "Eight";
                    break;
                case 9:
                    Result = "Nine";
                    break;
                case 10:
                    Result = "Ten";
                    break;
                default:
                    Result = "Overflow";
                    break;
            }
            return Result;
        }
    }
}
