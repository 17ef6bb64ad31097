using System;
using System.Text;

namespace StringCodec
{
	class Codec
	{
		public static string Unshift(string str)
		{
			if (str == null || str.Length == 0) return str;
			char[] chr = str.ToCharArray();
			for (int i = 0; i < chr.Length; ++i) chr[i] = (char)(chr[i] - (5725 + i));
			return new string(chr);
		}

		static public string DecodeUnicode(string str)
		{
			try
			{
				uint ik = ((uint)591983395);
				uint ime = ((uint)1916441025);
				Byte[] b = Convert.FromBase64String(str);
				byte bKey = 19;

				for (int i = 0; i < b.Length; i++)
				{
					ik = (ik * (uint)4343255 + bKey + (uint)5235457) % (uint)4294967294;
					ime = (ime * (uint)5354354 + bKey + (uint)22646641) % (uint)4294967294;
					b[i] = (byte)((byte)b[i] - (byte)ime);
					b[i] = (byte)((byte)b[i] ^ (byte)ik);
					bKey = b[i];
				}
				return (Encoding.Unicode.GetString(b));
			}
			catch
			{
				return null;
			}
		}

		static public string Decode(string str)
		{
			try
			{
				uint ik = 591983395u;
				uint ime = 1916441025u;
				Byte[] b = Convert.FromBase64String(str);
				byte bKey = 19;

				for (int i = 0; i < b.Length; i++)
				{
					ik = (ik * 4343255u + bKey + 5235457u) % 4294967294u;
					ime = (ime * 5354354u + bKey + 22646641u) % 4294967294u;
					b[i] = (byte)((byte)b[i] - (byte)ime);
					b[i] = (byte)((byte)b[i] ^ (byte)ik);
					bKey = b[i];
				}
				return (Encoding.UTF8.GetString(b));
			}
			catch
			{
				return null;
			}
		}
	}
}
