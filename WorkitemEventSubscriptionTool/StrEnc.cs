/*
 * Turns encoded literals back into text. ShiftChars moves each character down by an amount that
 * grows with its position. DecodeUnicode and DecodeUtf8 share one byte-stream routine and differ
 * only in the final text encoding. Each decoded byte feeds the key for the next byte, so bytes
 * must be processed in order from the start.
 */
namespace WorkitemEventSubscriptionTool
{
    using System;
    using System.Text;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;

    class StrEnc
    {
        /// <summary>
        /// Example: the character at index 0 is lowered by 5725 and the one at index 3 by 5728. The
        /// int result is cast back to char, so it wraps modulo 65536 instead of throwing.
        /// </summary>
        public static string ShiftChars(string str)
        {
            if (str == null || string.IsNullOrEmpty(str))
                return str;

            char[] chars = str.ToCharArray();
            for (int i = 0; i < chars.Length; ++i)
                chars[i] = (char)(chars[i] - (5725 + i));

            return new string(chars);
        }

        public static string DecodeUnicode(string str)
        {
            try
            {
                // t1 and t2 are two independent linear-congruential key states. The uint multiply
                // wraps modulo 2^32 in the default unchecked context before the % is applied.
                uint t1 = 591983395u;
                uint t2 = 1916441025u;

                byte[] raw = Convert.FromBase64String(str);
                byte seed = 19;

                for (int counter = 0; counter < raw.Length; ++counter)
                {
                    t1 = (t1 * 4343255u + (uint)seed + 5235457u) % 4294967294u;
                    t2 = (t2 * 5354354u + (uint)seed + 22646641u) % 4294967294u;

                    // This step subtracts the low byte of t2 and then XORs with the low byte of
                    // t1. Swapping these two steps would produce different bytes.
                    raw[counter] = (byte)(raw[counter] - (byte)t2);
                    raw[counter] = (byte)(raw[counter] ^ (byte)t1);
                    // The byte just decoded becomes the seed for the next key step, so a wrong
                    // byte corrupts every byte after it.
                    seed = raw[counter];
                }


                return System.Text.Encoding.Unicode.GetString(raw);
            }
            catch { return null; }
        }

        public static string DecodeUtf8(string str)
        {
            try
            {
                uint t1 = 591983395u;
                uint t2 = 1916441025u;

                byte[] raw = Convert.FromBase64String(str);
                byte seed = 19;

                for (int counter = 0; counter < raw.Length; ++counter)
                {
                    t1 = (t1 * 4343255u + (uint)seed + 5235457u) % 4294967294u;
                    t2 = (t2 * 5354354u + (uint)seed + 22646641u) % 4294967294u;

                    raw[counter] = (byte)(raw[counter] - (byte)t2);
                    raw[counter] = (byte)(raw[counter] ^ (byte)t1);
                    seed = raw[counter];
                }


                return System.Text.Encoding.UTF8.GetString(raw);
            }
            catch { return null; }
        }
    }
}
