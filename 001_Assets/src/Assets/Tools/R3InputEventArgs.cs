/*
 * Turns raw three-byte input reports into a controller number and button name, and back, using one
 * static table shared by every instance. The byte-array constructor looks the bytes up in
 * PlayerMap and splits the matched "controller.button" string at the dot. The (controller, button)
 * constructor rebuilds that string and scans the table for the entry holding it, so it can recover
 * the bytes. The two constructors are independent, and nothing changes after construction because
 * every setter is private.
 */
using System.Collections.Generic;
using System.Linq;

namespace Tools
{
    /// <summary>
    /// Event payload for one button report. Either constructor sets all three properties. A lookup
    /// that fails does not throw: it leaves a marker value, -1 and "ERROR" for unknown bytes or a
    /// null RawData for an unknown pair, which handlers must check for.
    /// </summary>
    public class R3InputEventArgs : System.EventArgs
    {
        #region Public Properties

        /// <summary>
        /// Number before the dot in the matched table string, so 1 to 80 for any match and -1 when
        /// the bytes are not in the table.
        /// </summary>
        public int Controller { get; private set; }

        /// <summary>
        /// Text after the dot, one of "A", "B", "C", "D" or "BUZZ" for a matched entry, or "ERROR"
        /// when the bytes are unknown. The reverse constructor stores whatever string it is given,
        /// without checking it.
        /// </summary>
        public string Button { get; private set; }

        /// <summary>
        /// From the byte-array constructor this is the caller's own array, not a copy. From the
        /// pair constructor it is the array held as a key in the shared static map, or null when no
        /// entry matched.
        /// </summary>
        public byte[] RawData { get; private set; }

        #endregion Public Properties

        #region Public Constructors

        /// <summary>
        /// Decodes a received report. The bytes are looked up once to test membership and again for
        /// each property, so each property resolves the same entry. Example: a key whose value is
        /// "12.BUZZ" splits into { "12", "BUZZ" }, which gives Controller 12 and Button "BUZZ".
        /// </summary>
        public R3InputEventArgs(byte[] barData)
        {
            // The array is stored even when it matches no entry, so handlers can still inspect
            // unrecognised reports.
            this.RawData = barData;
            // Index 0 of the split is parsed with int.Parse. Each table value needs a numeric part
            // before its first dot, or construction throws FormatException instead of falling back
            // to -1.
            this.Controller = PlayerMap.ContainsKey(barData) ? int.Parse(PlayerMap[barData].Split(".".ToCharArray())[0]) : -1;
            // Index 1 is the part between the first and second dot. Every value in the table has
            // exactly one dot, so this is the whole button name.
            this.Button = PlayerMap.ContainsKey(barData) ? PlayerMap[barData].Split(".".ToCharArray())[1] : "ERROR";
        }

        /// <summary>
        /// Builds an event from a known controller and button, for example (3, "C"), and fills
        /// RawData by reverse lookup. Passing Controller -1 and Button "ERROR", the values the
        /// other constructor sets for unknown bytes, finds no entry, so RawData ends up null.
        /// </summary>
        public R3InputEventArgs(int Controller, string Button)
        {
            // Kept as given even when no table entry matches, so Controller and Button may
            // describe a pair that has no bytes.
            this.Controller = Controller;
            this.Button = Button;
            // Linear scan over every entry, comparing values with ordinal, case-sensitive
            // string.Equals against a string like "3.C". If nothing matches, FirstOrDefault
            // returns a default KeyValuePair, whose Key is null. Buttons in lower case such as
            // "c", or "BUZZ" for controllers 31 to 80, which have no BUZZ entry, therefore produce
            // null. If two values were ever equal, the entry the dictionary enumerates first would
            // win.
            this.RawData = PlayerMap.FirstOrDefault((KeyValuePair<byte[], string> Entry) => Entry.Value.Equals(Controller + "." + Button)).Key;
        }

        #endregion Public Constructors

        #region Private Fields

        /// <summary>
        /// Static lookup from report bytes to "controller.button". It covers controllers 1 to 80
        /// with A, B, C and D, and BUZZ only for controllers 1 to 30. Keys are matched through the
        /// ByteArrayComparator passed to the constructor, not through the default reference
        /// equality of arrays, so how a new array finds its entry is decided by that comparer. The
        /// collection initializer calls Add for each pair, so any two keys that the comparer treats
        /// as equal would throw while the type is initialised, breaking every use of the class.
        /// Values must keep the "number.name" shape that both constructors split on and rebuild.
        /// </summary>
        private static Dictionary<byte[], string> PlayerMap = new Dictionary<byte[], string>(new ByteArrayComparator()) {
                {new byte[] {0, 0, 128}, "1.A"}, {new byte[] {0, 0, 118}, "1.B"}, {new byte[] {0, 0, 108}, "1.C"}, {new byte[] {0, 0, 98}, "1.D"},
                {new byte[] {0, 0, 1}, "1.BUZZ"}, {new byte[] {0, 0, 129}, "2.A"}, {new byte[] {0, 0, 119}, "2.B"}, {new byte[] {0, 0, 109}, "2.C"},
                {new byte[] {0, 0, 99}, "2.D"}, {new byte[] {0, 0, 2}, "2.BUZZ"}, {new byte[] {0, 0, 130}, "3.A"}, {new byte[] {0, 0, 120}, "3.B"},
                {new byte[] {0, 0, 110}, "3.C"}, {new byte[] {0, 0, 100}, "3.D"}, {new byte[] {0, 0, 3}, "3.BUZZ"}, {new byte[] {0, 0, 131}, "4.A"},

                {new byte[] {0, 0, 121}, "4.B"}, {new byte[] {0, 0, 111}, "4.C"}, {new byte[] {0, 0, 101}, "4.D"}, {new byte[] {0, 0, 4}, "4.BUZZ"}, {new byte[] {0, 0, 132}, "5.A"},
                {new byte[] {0, 0, 122}, "5.B"}, {new byte[] {0, 0, 112}, "5.C"}, {new byte[] {0, 0, 102}, "5.D"}, {new byte[] {0, 0, 5}, "5.BUZZ"}, {new byte[] {0, 0, 133}, "6.A"}, {new byte[] {0, 0, 123}, "6.B"},
                {new byte[] {0, 0, 113}, "6.C"}, {new byte[] {0, 0, 103}, "6.D"}, {new byte[] {0, 0, 6}, "6.BUZZ"}, {new byte[] {0, 0, 134}, "7.A"}, {new byte[] {0, 0, 124}, "7.B"}, {new byte[] {0, 0, 114}, "7.C"},
                {new byte[] {0, 0, 104}, "7.D"}, {new byte[] {0, 0, 7}, "7.BUZZ"}, {new byte[] {0, 0, 135}, "8.A"}, {new byte[] {0, 0, 125}, "8.B"}, {new byte[] {0, 0, 115}, "8.C"}, {new byte[] {0, 0, 105}, "8.D"},
                {new byte[] {0, 0, 8}, "8.BUZZ"}, {new byte[] {0, 0, 136}, "9.A"}, {new byte[] {0, 0, 126}, "9.B"}, {new byte[] {0, 0, 116}, "9.C"}, {new byte[] {0, 0, 106}, "9.D"}, {new byte[] {0, 0, 9}, "9.BUZZ"},
                {new byte[] {0, 0, 127}, "10.A"}, {new byte[] {0, 0, 117}, "10.B"}, {new byte[] {0, 0, 107}, "10.C"}, {new byte[] {0, 0, 97}, "10.D"}, {new byte[] {0, 0, 10}, "10.BUZZ"}, {new byte[] {0, 0, 188}, "11.A"},
                {new byte[] {0, 0, 178}, "11.B"}, {new byte[] {0, 0, 168}, "11.C"}, {new byte[] {0, 0, 158}, "11.D"}, {new byte[] {0, 0, 11}, "11.BUZZ"}, {new byte[] {0, 0, 189}, "12.A"}, {new byte[] {0, 0, 179}, "12.B"},
                {new byte[] {0, 0, 169}, "12.C"}, {new byte[] {0, 0, 159}, "12.D"}, {new byte[] {0, 0, 12}, "12.BUZZ"}, {new byte[] {0, 0, 190}, "13.A"}, {new byte[] {0, 0, 180}, "13.B"}, {new byte[] {0, 0, 170}, "13.C"},
                {new byte[] {0, 0, 160}, "13.D"}, {new byte[] {0, 0, 13}, "13.BUZZ"}, {new byte[] {0, 0, 191}, "14.A"}, {new byte[] {0, 0, 181}, "14.B"}, {new byte[] {0, 0, 171}, "14.C"}, {new byte[] {0, 0, 161}, "14.D"},

                {new byte[] {0, 0, 14}, "14.BUZZ"}, {new byte[] {0, 0, 192}, "15.A"}, {new byte[] {0, 0, 182}, "15.B"}, {new byte[] {0, 0, 172}, "15.C"}, {new byte[] {0, 0, 162}, "15.D"}, {new byte[] {0, 0, 15}, "15.BUZZ"},
                {new byte[] {0, 0, 193}, "16.A"}, {new byte[] {0, 0, 183}, "16.B"}, {new byte[] {0, 0, 173}, "16.C"}, {new byte[] {0, 0, 163}, "16.D"}, {new byte[] {0, 0, 16}, "16.BUZZ"}, {new byte[] {0, 0, 194}, "17.A"},
                {new byte[] {0, 0, 184}, "17.B"}, {new byte[] {0, 0, 174}, "17.C"}, {new byte[] {0, 0, 164}, "17.D"}, {new byte[] {0, 0, 17}, "17.BUZZ"}, {new byte[] {0, 0, 195}, "18.A"}, {new byte[] {0, 0, 185}, "18.B"},
                {new byte[] {0, 0, 175}, "18.C"}, {new byte[] {0, 0, 165}, "18.D"}, {new byte[] {0, 0, 18}, "18.BUZZ"}, {new byte[] {0, 0, 196}, "19.A"}, {new byte[] {0, 0, 186}, "19.B"}, {new byte[] {0, 0, 176}, "19.C"},
                {new byte[] {0, 0, 166}, "19.D"}, {new byte[] {0, 0, 19}, "19.BUZZ"}, {new byte[] {0, 0, 187}, "20.A"}, {new byte[] {0, 0, 177}, "20.B"}, {new byte[] {0, 0, 167}, "20.C"}, {new byte[] {0, 0, 157}, "20.D"},
                {new byte[] {0, 0, 20}, "20.BUZZ"}, {new byte[] {0, 1, 52}, "21.A"}, {new byte[] {0, 1, 42}, "21.B"}, {new byte[] {0, 1, 32}, "21.C"}, {new byte[] {0, 1, 22}, "21.D"}, {new byte[] {0, 0, 27}, "21.BUZZ"},

                {new byte[] {0, 1, 53}, "22.A"}, {new byte[] {0, 1, 43}, "22.B"}, {new byte[] {0, 1, 33}, "22.C"}, {new byte[] {0, 1, 23}, "22.D"}, {new byte[] {0, 0, 28}, "22.BUZZ"},
                {new byte[] {0, 1, 54}, "23.A"}, {new byte[] {0, 1, 44}, "23.B"}, {new byte[] {0, 1, 34}, "23.C"}, {new byte[] {0, 1, 24}, "23.D"}, {new byte[] {0, 0, 29}, "23.BUZZ"}, {new byte[] {0, 1, 55}, "24.A"},
                {new byte[] {0, 1, 45}, "24.B"}, {new byte[] {0, 1, 35}, "24.C"}, {new byte[] {0, 1, 25}, "24.D"}, {new byte[] {0, 0, 30}, "24.BUZZ"}, {new byte[] {0, 1, 56}, "25.A"}, {new byte[] {0, 1, 46}, "25.B"},
                {new byte[] {0, 1, 36}, "25.C"}, {new byte[] {0, 1, 26}, "25.D"}, {new byte[] {0, 0, 31}, "25.BUZZ"}, {new byte[] {0, 1, 57}, "26.A"}, {new byte[] {0, 1, 47}, "26.B"}, {new byte[] {0, 1, 37}, "26.C"},
                {new byte[] {0, 1, 27}, "26.D"}, {new byte[] {0, 0, 32}, "26.BUZZ"}, {new byte[] {0, 1, 58}, "27.A"}, {new byte[] {0, 1, 48}, "27.B"}, {new byte[] {0, 1, 38}, "27.C"}, {new byte[] {0, 1, 28}, "27.D"}, {new byte[] {0, 0, 33}, "27.BUZZ"},
                {new byte[] {0, 1, 59}, "28.A"}, {new byte[] {0, 1, 49}, "28.B"}, {new byte[] {0, 1, 39}, "28.C"}, {new byte[] {0, 1, 29}, "28.D"}, {new byte[] {0, 0, 34}, "28.BUZZ"},

                {new byte[] {0, 1, 60}, "29.A"}, {new byte[] {0, 1, 50}, "29.B"}, {new byte[] {0, 1, 40}, "29.C"}, {new byte[] {0, 1, 30}, "29.D"}, {new byte[] {0, 0, 35}, "29.BUZZ"}, {new byte[] {0, 1, 51}, "30.A"},
                {new byte[] {0, 1, 41}, "30.B"}, {new byte[] {0, 1, 31}, "30.C"}, {new byte[] {0, 1, 21}, "30.D"}, {new byte[] {0, 0, 36}, "30.BUZZ"}, {new byte[] {0, 0, 248}, "31.A"}, {new byte[] {0, 0, 238}, "31.B"},
                {new byte[] {0, 0, 228}, "31.C"}, {new byte[] {0, 0, 218}, "31.D"}, {new byte[] {0, 0, 249}, "32.A"}, {new byte[] {0, 0, 239}, "32.B"}, {new byte[] {0, 0, 229}, "32.C"}, {new byte[] {0, 0, 219}, "32.D"},
                {new byte[] {0, 0, 250}, "33.A"}, {new byte[] {0, 0, 240}, "33.B"}, {new byte[] {0, 0, 230}, "33.C"}, {new byte[] {0, 0, 220}, "33.D"}, {new byte[] {0, 0, 251}, "34.A"}, {new byte[] {0, 0, 241}, "34.B"}, {new byte[] {0, 0, 231}, "34.C"},
                {new byte[] {0, 0, 221}, "34.D"}, {new byte[] {0, 0, 252}, "35.A"}, {new byte[] {0, 0, 242}, "35.B"}, {new byte[] {0, 0, 232}, "35.C"}, {new byte[] {0, 0, 222}, "35.D"}, {new byte[] {0, 0, 253}, "36.A"},
                {new byte[] {0, 0, 243}, "36.B"}, {new byte[] {0, 0, 233}, "36.C"}, {new byte[] {0, 0, 223}, "36.D"}, {new byte[] {0, 0, 254}, "37.A"}, {new byte[] {0, 0, 244}, "37.B"}, {new byte[] {0, 0, 234}, "37.C"},
                {new byte[] {0, 0, 224}, "37.D"}, {new byte[] {0, 0, 255}, "38.A"}, {new byte[] {0, 0, 245}, "38.B"}, {new byte[] {0, 0, 235}, "38.C"}, {new byte[] {0, 0, 225}, "38.D"},

                {new byte[] {0, 1, 0}, "39.A"}, {new byte[] {0, 0, 246}, "39.B"}, {new byte[] {0, 0, 236}, "39.C"}, {new byte[] {0, 0, 226}, "39.D"}, {new byte[] {0, 0, 247}, "40.A"}, {new byte[] {0, 0, 237}, "40.B"},
                {new byte[] {0, 0, 227}, "40.C"}, {new byte[] {0, 0, 217}, "40.D"}, {new byte[] {0, 1, 112}, "41.A"}, {new byte[] {0, 1, 102}, "41.B"}, {new byte[] {0, 1, 92}, "41.C"}, {new byte[] {0, 1, 82}, "41.D"},
                {new byte[] {0, 1, 113}, "42.A"}, {new byte[] {0, 1, 103}, "42.B"}, {new byte[] {0, 1, 93}, "42.C"}, {new byte[] {0, 1, 83}, "42.D"}, {new byte[] {0, 1, 114}, "43.A"}, {new byte[] {0, 1, 104}, "43.B"},
                {new byte[] {0, 1, 94}, "43.C"}, {new byte[] {0, 1, 84}, "43.D"}, {new byte[] {0, 1, 115}, "44.A"}, {new byte[] {0, 1, 105}, "44.B"}, {new byte[] {0, 1, 95}, "44.C"}, {new byte[] {0, 1, 85}, "44.D"},
                {new byte[] {0, 1, 116}, "45.A"}, {new byte[] {0, 1, 106}, "45.B"}, {new byte[] {0, 1, 96}, "45.C"}, {new byte[] {0, 1, 86}, "45.D"}, {new byte[] {0, 1, 117}, "46.A"}, {new byte[] {0, 1, 107}, "46.B"},
                {new byte[] {0, 1, 97}, "46.C"}, {new byte[] {0, 1, 87}, "46.D"}, {new byte[] {0, 1, 118}, "47.A"}, {new byte[] {0, 1, 108}, "47.B"}, {new byte[] {0, 1, 98}, "47.C"}, {new byte[] {0, 1, 88}, "47.D"},
                {new byte[] {0, 1, 119}, "48.A"}, {new byte[] {0, 1, 109}, "48.B"}, {new byte[] {0, 1, 99}, "48.C"}, {new byte[] {0, 1, 89}, "48.D"}, {new byte[] {0, 1, 120}, "49.A"}, {new byte[] {0, 1, 110}, "49.B"},
                {new byte[] {0, 1, 100}, "49.C"}, {new byte[] {0, 1, 90}, "49.D"}, {new byte[] {0, 1, 111}, "50.A"}, {new byte[] {0, 1, 101}, "50.B"}, {new byte[] {0, 1, 91}, "50.C"}, {new byte[] {0, 1, 81}, "50.D"},

                {new byte[] {0, 1, 172}, "51.A"}, {new byte[] {0, 1, 162}, "51.B"}, {new byte[] {0, 1, 152}, "51.C"}, {new byte[] {0, 1, 142}, "51.D"}, {new byte[] {0, 1, 173}, "52.A"}, {new byte[] {0, 1, 163}, "52.B"},
                {new byte[] {0, 1, 153}, "52.C"}, {new byte[] {0, 1, 143}, "52.D"}, {new byte[] {0, 1, 174}, "53.A"}, {new byte[] {0, 1, 164}, "53.B"}, {new byte[] {0, 1, 154}, "53.C"}, {new byte[] {0, 1, 144}, "53.D"},
                {new byte[] {0, 1, 175}, "54.A"}, {new byte[] {0, 1, 165}, "54.B"}, {new byte[] {0, 1, 155}, "54.C"}, {new byte[] {0, 1, 145}, "54.D"}, {new byte[] {0, 1, 176}, "55.A"}, {new byte[] {0, 1, 166}, "55.B"},
                {new byte[] {0, 1, 156}, "55.C"}, {new byte[] {0, 1, 146}, "55.D"}, {new byte[] {0, 1, 177}, "56.A"}, {new byte[] {0, 1, 167}, "56.B"}, {new byte[] {0, 1, 157}, "56.C"}, {new byte[] {0, 1, 147}, "56.D"},
                {new byte[] {0, 1, 178}, "57.A"}, {new byte[] {0, 1, 168}, "57.B"}, {new byte[] {0, 1, 158}, "57.C"}, {new byte[] {0, 1, 148}, "57.D"}, {new byte[] {0, 1, 179}, "58.A"}, {new byte[] {0, 1, 169}, "58.B"},
                {new byte[] {0, 1, 159}, "58.C"}, {new byte[] {0, 1, 149}, "58.D"}, {new byte[] {0, 1, 180}, "59.A"}, {new byte[] {0, 1, 170}, "59.B"}, {new byte[] {0, 1, 160}, "59.C"}, {new byte[] {0, 1, 150}, "59.D"},
                {new byte[] {0, 1, 171}, "60.A"}, {new byte[] {0, 1, 161}, "60.B"}, {new byte[] {0, 1, 151}, "60.C"}, {new byte[] {0, 1, 141}, "60.D"}, {new byte[] {0, 1, 232}, "61.A"}, {new byte[] {0, 1, 222}, "61.B"},
                {new byte[] {0, 1, 212}, "61.C"}, {new byte[] {0, 1, 202}, "61.D"}, {new byte[] {0, 1, 233}, "62.A"}, {new byte[] {0, 1, 223}, "62.B"}, {new byte[] {0, 1, 213}, "62.C"}, {new byte[] {0, 1, 203}, "62.D"},
                {new byte[] {0, 1, 234}, "63.A"}, {new byte[] {0, 1, 224}, "63.B"}, {new byte[] {0, 1, 214}, "63.C"}, {new byte[] {0, 1, 204}, "63.D"}, {new byte[] {0, 1, 235}, "64.A"}, {new byte[] {0, 1, 225}, "64.B"},
                {new byte[] {0, 1, 215}, "64.C"}, {new byte[] {0, 1, 205}, "64.D"}, {new byte[] {0, 1, 236}, "65.A"}, {new byte[] {0, 1, 226}, "65.B"}, {new byte[] {0, 1, 216}, "65.C"}, {new byte[] {0, 1, 206}, "65.D"},
                {new byte[] {0, 1, 237}, "66.A"}, {new byte[] {0, 1, 227}, "66.B"}, {new byte[] {0, 1, 217}, "66.C"}, {new byte[] {0, 1, 207}, "66.D"}, {new byte[] {0, 1, 238}, "67.A"}, {new byte[] {0, 1, 228}, "67.B"},
                {new byte[] {0, 1, 218}, "67.C"}, {new byte[] {0, 1, 208}, "67.D"}, {new byte[] {0, 1, 239}, "68.A"}, {new byte[] {0, 1, 229}, "68.B"}, {new byte[] {0, 1, 219}, "68.C"}, {new byte[] {0, 1, 209}, "68.D"},
                {new byte[] {0, 1, 240}, "69.A"}, {new byte[] {0, 1, 230}, "69.B"}, {new byte[] {0, 1, 220}, "69.C"}, {new byte[] {0, 1, 210}, "69.D"}, {new byte[] {0, 1, 231}, "70.A"}, {new byte[] {0, 1, 221}, "70.B"},
                {new byte[] {0, 1, 211}, "70.C"}, {new byte[] {0, 1, 201}, "70.D"}, {new byte[] {0, 0, 68}, "71.A"}, {new byte[] {0, 0, 58}, "71.B"}, {new byte[] {0, 0, 48}, "71.C"}, {new byte[] {0, 0, 38}, "71.D"},
                {new byte[] {0, 0, 69}, "72.A"}, {new byte[] {0, 0, 59}, "72.B"}, {new byte[] {0, 0, 49}, "72.C"}, {new byte[] {0, 0, 39}, "72.D"}, {new byte[] {0, 0, 70}, "73.A"}, {new byte[] {0, 0, 60}, "73.B"},
                {new byte[] {0, 0, 50}, "73.C"}, {new byte[] {0, 0, 40}, "73.D"}, {new byte[] {0, 0, 71}, "74.A"}, {new byte[] {0, 0, 61}, "74.B"}, {new byte[] {0, 0, 51}, "74.C"}, {new byte[] {0, 0, 41}, "74.D"},
                {new byte[] {0, 0, 72}, "75.A"}, {new byte[] {0, 0, 62}, "75.B"}, {new byte[] {0, 0, 52}, "75.C"}, {new byte[] {0, 0, 42}, "75.D"}, {new byte[] {0, 0, 73}, "76.A"}, {new byte[] {0, 0, 63}, "76.B"},
                {new byte[] {0, 0, 53}, "76.C"}, {new byte[] {0, 0, 43}, "76.D"}, {new byte[] {0, 0, 74}, "77.A"}, {new byte[] {0, 0, 64}, "77.B"}, {new byte[] {0, 0, 54}, "77.C"}, {new byte[] {0, 0, 44}, "77.D"},
                {new byte[] {0, 0, 75}, "78.A"}, {new byte[] {0, 0, 65}, "78.B"}, {new byte[] {0, 0, 55}, "78.C"}, {new byte[] {0, 0, 45}, "78.D"}, {new byte[] {0, 0, 76}, "79.A"}, {new byte[] {0, 0, 66}, "79.B"},
                {new byte[] {0, 0, 56}, "79.C"}, {new byte[] {0, 0, 46}, "79.D"}, {new byte[] {0, 0, 67}, "80.A"}, {new byte[] {0, 0, 57}, "80.B"}, {new byte[] {0, 0, 47}, "80.C"}, {new byte[] {0, 0, 37}, "80.D"}
        };

        #endregion Private Fields
    }
}
