using System;
using System.Text;

namespace StringCoding
{
    internal class StringDecoder
    {
        #region Other

        /// <summary>
        /// Each character is shifted down by 5725 plus its index, so position matters. For example,
        /// the character at index 2 is reduced by 5727. Null or empty input is returned as is.
        /// </summary>
        public static string ShiftDecode(string str)
        {
            if (str == null || str.Length == 0) { return str; }

            char[] chars = str.ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (char)(chars[i] - (5725 + i));
            }

            return new string(chars);
        }

        #endregion

        #region UTF-16LE

        public static string DecodeUnicode(string str)
        {
            // Any failure, including null or non-Base64 input, returns null instead of throwing.
            try
            {
                UInt32 加密匙 = 591983395;
                UInt32 密码 = 0x72712F81;

                byte[] bf = Convert.FromBase64String(str);

                byte qz = 0x13;

                for (int i = 0; i < bf.Length; i++)
                {
                    // Both keys advance once per byte and are fed the previously decoded byte.
                    // Decoding must therefore run from the start in order, and one wrong byte
                    // garbles everything after it.
                    加密匙 = (加密匙 * 4343255 + qz + 5235457) % 4294967294;
                    密码 = (密码 * 5354354 + qz + 22646641) % 4294967294;

                    bf[i] = (byte)(bf[i] - (byte)密码);
                    bf[i] = (byte)(bf[i] ^ 加密匙);
                    qz = bf[i];
                }

                return Encoding.Unicode.GetString(bf);
            }
            catch
            {

                return null;
            }
        }

        #endregion

        #region UTF-8

        /// <summary>
        /// Same byte transform as DecodeUnicode, but the result is read as UTF-8.
        /// </summary>
        public static string DecodeUtf8(string str)
        {
            try
            {
                UInt32 加密匙 = 591983395;
                UInt32 密码 = 0x72712F81;

                byte[] bf = Convert.FromBase64String(str);
                byte qz = 0x13;

                for (int i = 0; i < bf.Length; i++)
                {
                    加密匙 = (加密匙 * 4343255 + qz + 5235457) % 4294967294;
                    密码 = (密码 * 5354354 + qz + 22646641) % 4294967294;

                    bf[i] = (byte)(bf[i] - (byte)密码);
                    bf[i] = (byte)(bf[i] ^ 加密匙);
                    qz = bf[i];
                }

                return Encoding.UTF8.GetString(bf);
            }
            catch
            {

                return null;
            }
        }

        #endregion
    }
}
