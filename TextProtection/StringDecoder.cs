/*
 * Turns constant strings back into readable text. ShiftDecode works on characters directly.
 * DecodeUnicode and DecodeUtf8 share one byte-level scheme and differ only in the final text
 * encoding.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.XPath;
using Microsoft.TeamFoundation.WorkItemTracking.Client;
using Microsoft.TeamFoundation.Client;
using WorkitemEventSubscriptionTool;
using System.Security.Principal;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Xml.Xsl;

namespace TextProtection
{
    class StringDecoder
    {
        /// <summary>
        /// Subtracts 5725 + i from the character at index i, wrapping within 16 bits. For example,
        /// a code of 5790 at index 0 becomes 65. Null or empty input is returned unchanged.
        /// </summary>
        public static string ShiftDecode(string str)
        {
            if (str == null || str.Length == 0)
            {
                return str;
            }
            char[] chars = str.ToCharArray();

            for (int i = 0; i < chars.Length; i++)
            {
                chars[i] = (char)(chars[i] - (char)(5725 + i));
            }

            return new string(chars);
        }

        /// <summary>
        /// Same algorithm as DecodeUtf8, but the bytes are read as UTF-16 little-endian.
        /// </summary>
        public static string DecodeUnicode(string str)
        {
            try
            {
                uint key = unchecked((uint)591983395);
                uint key2 = unchecked((uint)1916441025);

                // Any exception, including invalid Base64 or null input, is caught and yields
                // null.
                byte[] input = System.Convert.FromBase64String(str);

                byte magicByte = 19;

                for (int i = 0; i < input.Length; i++)
                {
                    // Two states advance per byte, multiplied with wrap-around modulo 2^32, then
                    // reduced modulo 4294967294. Each step is seeded with the previous output
                    // byte, so every byte depends on all bytes before it.
                    key = unchecked((((key * 4343255) + magicByte + 5235457) % 4294967294));

                    key2 = unchecked((((key2 * 5354354) + magicByte + 22646641) % 4294967294));

                    input[i] = (byte)((int)input[i] - (byte)key2);

                    input[i] = (byte)((int)input[i] ^ (byte)key);

                    magicByte = input[i];
                }

                return System.Text.Encoding.Unicode.GetString(input);
            }
            catch
            {
                return null;
            }
        }

        public static string DecodeUtf8(string str)
        {
            try
            {

                uint key = unchecked((uint)591983395);
                uint key2 = unchecked((uint)1916441025);

                byte[] input = System.Convert.FromBase64String(str);

                byte magicByte = 19;

                for (int i = 0; i < input.Length; i++)
                {
                    key = unchecked((((key * 4343255) + magicByte + 5235457) % 4294967294));

                    key2 = unchecked((((key2 * 5354354) + magicByte + 22646641) % 4294967294));

                    // Subtract key2's low byte, then XOR with key's low byte; the reverse order
                    // would give different output.
                    input[i] = (byte)((int)input[i] - (byte)key2);

                    input[i] = (byte)((int)input[i] ^ (byte)key);

                    magicByte = input[i];
                }

                return System.Text.Encoding.UTF8.GetString(input);
            }
            catch
            {
                return null;
            }
        }

    }
}
