/*
 * Turns encoded strings back into text; each static method works alone and no state is shared
 * between calls. DecodeShifted subtracts a position-dependent offset from each character.
 * DecodeUnicode and DecodeUtf8 Base64-decode their input, run the same byte keystream over it, and
 * differ only in the final text encoding.
 */
using System;
using System.Text;

namespace StringDecoding
{
    internal class StringDecoder
    {
        public static string DecodeShifted(string str)
        {
            // Null or empty input is returned unchanged.
            if (str == null || str.Length == 0)
                return str;
            char[] charArray = str.ToCharArray();
            for (int i = 0; i < charArray.Length; i++)
            {
                // The offset grows by one per index: index 0 loses 5725 and index 2 loses 5727,
                // and the result wraps within the char range.
                charArray[i] = (char)(charArray[i] - (char)(5725 + i));
            }
            return new string(charArray);
        }

        public static string DecodeUnicode(string str)
        {
            try
            {
                UInt32 c1 = 591983395;
                UInt32 c2 = 1916441025;
                Byte[] buff = Convert.FromBase64String(str);
                Byte prev = 19;
                for (int i = 0; i < buff.Length; i++)
                {
                    // Each decoded byte feeds into the keys for every later byte, so the bytes
                    // must be processed in order.
                    c1 = (c1 * 4343255 + prev + 5235457) % 4294967294;
                    c2 = (c2 * 5354354 + prev + 22646641) % 4294967294;
                    buff[i] = (byte)(buff[i] - (byte)c2);
                    buff[i] = (byte)(buff[i] ^ c1);
                    prev = buff[i];
                }
                return Encoding.Unicode.GetString(buff);
            }
            catch
            {
                // Invalid Base64 or a null argument throws inside the try, so the caller gets
                // null.
                return null;
            }
        }

        public static string DecodeUtf8(string str)
        {
            try
            {
                UInt32 c1 = 591983395;
                UInt32 c2 = 1916441025;
                Byte[] buff = Convert.FromBase64String(str);
                Byte prev = 19;
                for (int i = 0; i < buff.Length; i++)
                {
                    c1 = (c1 * 4343255 + prev + 5235457) % 4294967294;
                    c2 = (c2 * 5354354 + prev + 22646641) % 4294967294;
                    buff[i] = (byte)(buff[i] - (byte)c2);
                    buff[i] = (byte)(buff[i] ^ c1);
                    prev = buff[i];
                }

                return Encoding.UTF8.GetString(buff);
            }
            catch
            {
                return null;
            }
        }

        public StringDecoder()
        {
        }
    }
}
