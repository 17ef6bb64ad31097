/*
 * Provides static helpers that turn encoded strings back into text. ShiftDecode subtracts a
 * position-dependent offset from each character. DecodeUnicode and DecodeUtf8 Base64-decode the
 * input, transform each byte with two chained keyed generators, and read the result as UTF-16LE or
 * UTF-8 respectively.
 */
using System;
using System.Text;

namespace StringCoding
{
    internal class StringDecoder
    {
        #region Other

        public static string ShiftDecode(string str)
        {
            // Null and empty inputs are returned unchanged.
            if (str == null || str.Length == 0) { return str; }

            char[] chars = str.ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                // The offset grows by one per index, so index 0 subtracts 5725 and index 2
                // subtracts 5727; the char cast wraps results below zero.
                chars[i] = (char)(chars[i] - (5725 + i));
            }

            return new string(chars);
        }

        #endregion

        #region UTF-16LE

        public static string DecodeUnicode(string str)
        {
            try
            {
                UInt32 key1 = 591983395;
                UInt32 key2 = 0x72712F81;

                byte[] bytes = Convert.FromBase64String(str);

                byte previous = 0x13;

                for (int i = 0; i < bytes.Length; i++)
                {
                    // Both keys advance before each byte, and each mixes in the previous decoded
                    // byte, so bytes must be processed in order. The multiplication wraps in
                    // unsigned 32-bit arithmetic before the modulus.
                    key1 = (key1 * 4343255 + previous + 5235457) % 4294967294;
                    key2 = (key2 * 5354354 + previous + 22646641) % 4294967294;

                    bytes[i] = (byte)(bytes[i] - (byte)key2);
                    // The byte cast keeps only the low eight bits of the XOR with key1.
                    bytes[i] = (byte)(bytes[i] ^ key1);
                    // Feedback uses the decoded byte, not the input byte.
                    previous = bytes[i];
                }

                return Encoding.Unicode.GetString(bytes);
            }
            catch
            {

                // Invalid Base64, null input or any other exception yields null instead of
                // throwing.
                return null;
            }
        }

        #endregion

        #region UTF-8

        public static string DecodeUtf8(string str)
        {
            try
            {
                UInt32 key1 = 591983395;
                UInt32 key2 = 0x72712F81;

                byte[] bytes = Convert.FromBase64String(str);
                byte previous = 0x13;

                for (int i = 0; i < bytes.Length; i++)
                {
                    key1 = (key1 * 4343255 + previous + 5235457) % 4294967294;
                    key2 = (key2 * 5354354 + previous + 22646641) % 4294967294;

                    bytes[i] = (byte)(bytes[i] - (byte)key2);
                    bytes[i] = (byte)(bytes[i] ^ key1);
                    previous = bytes[i];
                }

                // The key schedule matches DecodeUnicode; only this final step differs, reading
                // the bytes as UTF-8.
                return Encoding.UTF8.GetString(bytes);
            }
            catch
            {

                return null;
            }
        }

        #endregion
    }
}
