/*
 * Three static helpers turn encoded strings back into text. ShiftDecode lowers each character by
 * an amount that grows with its position. DecodeUnicode and DecodeUtf8 run the same per-byte steps
 * over Base64 input and differ only in how the resulting bytes are read as text.
 */
using System;
using System.Text;

namespace TextCoding
{

    internal class StringDecoder
    {
        public static string ShiftDecode(string str)
        {
            // Null and empty strings come back unchanged.
            if (str == null || str.Length == 0) return str;
            char[] c = str.ToCharArray();

            // The character at index 0 is lowered by 5725, the one at index 1 by 5726, and so on.
            for (int x = 0; x < c.Length; x++)
                c[x] = (char)(c[x] - (char)(5725 + x));

            return new String(c);
        }

        public static string DecodeUnicode(string str)
        {
            try
            {
                uint key1 = 591983395;

                uint key2 = 1916441025;

                byte[] bytes = Convert.FromBase64String(str);

                byte previous = 19;

                for (int i = 0; i < bytes.Length; i++)
                {
                    // Both keys are advanced using the previously decoded byte, so each byte
                    // depends on all earlier ones. Each byte then has key2 cast to a byte
                    // subtracted and is XORed with key1.
                    key1 = (key1 * 4343255 + previous + 5235457) % 4294967294;

                    key2 = (key2 * 5354354 + previous + 22646641) % 4294967294;

                    bytes[i] -= (byte)key2;

                    bytes[i] = (byte)(bytes[i] ^ key1);

                    previous = bytes[i];
                }

                return Encoding.Unicode.GetString(bytes);
            }
            catch
            {
                // Any failure, such as input that is not Base64, returns null.
                return null;
            }
        }

        /// <summary>
        /// Same steps as DecodeUnicode; only the final conversion uses UTF-8.
        /// </summary>
        public static string DecodeUtf8(string str)
        {
            try
            {
                uint key1 = 591983395;

                uint key2 = 1916441025;

                byte[] bytes = Convert.FromBase64String(str);

                byte previous = 19;

                for (int i = 0; i < bytes.Length; i++)
                {
                    key1 = (key1 * 4343255 + previous + 5235457) % 4294967294;

                    key2 = (key2 * 5354354 + previous + 22646641) % 4294967294;

                    bytes[i] -= (byte)key2;

                    bytes[i] = (byte)(bytes[i] ^ key1);

                    previous = bytes[i];
                }

                return Encoding.UTF8.GetString(bytes);
            }
            catch
            {
                return null;
            }
        }
    }
}
