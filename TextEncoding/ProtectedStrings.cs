/*
 * Turns encoded strings back into text. ShiftDecode undoes a per-character offset. DecodeUnicode
 * and DecodeUtf8 run the same byte-wise keystream over Base64 data and differ only in the encoding
 * used to read the resulting bytes.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Compilation;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace TextEncoding {
    class ProtectedStrings {
        /// <summary>
        /// Subtracts 5725 plus the character's index, so the character at index 2 loses 5727. Null
        /// or empty input is returned unchanged.
        /// </summary>
        public static string ShiftDecode(string str)
        {
            if (str == null || str.Length == 0)
                return str;
            char[] chars = str.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
                chars[i] = (char)(chars[i] - 5725 - i);
            return new string(chars);
        }

        public static string DecodeUnicode(string str)
        {
            try
            {
                UInt32 X = 591983395, Y = 1916441025;
                byte[] data = Convert.FromBase64String(str);
                byte state = 19;
                for (int i = 0; i < data.Length; i++)
                {
                    // The two generators advance once per byte and are fed the previous decoded
                    // byte. Each output byte therefore depends on every earlier one, so decoding
                    // must start from the first byte.
                    X = (X * 4343255 + state + 5235457) % 4294967294;
                    Y = (Y * 5354354 + state + 22646641) % 4294967294;
                    // Subtracts the low byte of Y, then XORs with X; casting to byte keeps only
                    // X's low 8 bits.
                    data[i] = (byte)(data[i] - (byte)Y);
                    data[i] = (byte)(data[i] ^ X);
                    state = data[i];
                }
                // Reads the bytes as UTF-16 little-endian. Invalid Base64, or any other exception,
                // makes the method return null.
                return Encoding.Unicode.GetString(data);
            }
            catch { return null; }
        }

        public static string DecodeUtf8(string str)
        {
            try
            {
                UInt32 X = 591983395, Y = 1916441025;
                byte[] data = Convert.FromBase64String(str);
                byte state = 19;
                for (int i = 0; i < data.Length; i++)
                {
                    X = (X * 4343255 + state + 5235457) % 4294967294;
                    Y = (Y * 5354354 + state + 22646641) % 4294967294;
                    data[i] = (byte)(data[i] - (byte)Y);
                    data[i] = (byte)(data[i] ^ X);
                    state = data[i];
                }
                // Identical to DecodeUnicode except that the bytes are read as UTF-8.
                return Encoding.UTF8.GetString(data);
            }
            catch { return null; }
        }
    }
}
