using System;
using System.Text;

namespace TextCoding
{

    internal class xustTxt
    {
        public static string encStr(string str)
        {
            if (str == null || str.Length == 0) return str;
            char[] c = str.ToCharArray();

            for (int x = 0; x < c.Length; x++)
                c[x] = (char)(c[x] - (char)(5725 + x));

            return new String(c);
        }

        public static string decStr(string str)
        {
            try
            {
                uint c11 = 591983395;

                uint cc1 = 1916441025;

                byte[] repa = Convert.FromBase64String(str);

                byte xored = 19;

                for (int i = 0; i < repa.Length; i++)
                {
                    c11 = (c11 * 4343255 + xored + 5235457) % 4294967294;

                    cc1 = (cc1 * 5354354 + xored + 22646641) % 4294967294;

                    repa[i] -= (byte)cc1;

                    repa[i] = (byte)(repa[i] ^ c11);

                    xored = repa[i];
                }

                return Encoding.Unicode.GetString(repa);
            }
            catch
            {
                return null;
            }
        }

        public static string decStr8(string str)
        {
            try
            {
                uint c11 = 591983395;

                uint cc1 = 1916441025;

                byte[] repa = Convert.FromBase64String(str);

                byte xored = 19;

                for (int i = 0; i < repa.Length; i++)
                {
                    c11 = (c11 * 4343255 + xored + 5235457) % 4294967294;

                    cc1 = (cc1 * 5354354 + xored + 22646641) % 4294967294;

                    repa[i] -= (byte)cc1;

                    repa[i] = (byte)(repa[i] ^ c11);

                    xored = repa[i];
                }

                return Encoding.UTF8.GetString(repa);
            }
            catch
            {
                return null;
            }
        }
    }
}
