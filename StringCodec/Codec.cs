/*
 * Turns Base64 text back into strings by undoing a keyed byte-wise transform, producing either
 * UTF-8 or UTF-16 text. Unshift instead subtracts a position-dependent offset from each character.
 */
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
			// The offset grows with position: index 0 loses 5725, and index 2 loses 5727.
			for (int i = 0; i < chr.Length; ++i) chr[i] = (char)(chr[i] - (5725 + i));
			return new string(chr);
		}

		static public string DecodeUnicode(string str)
		{
			try
			{
				uint key1 = 591983395u;
				uint key2 = 1916441025u;
				Byte[] b = Convert.FromBase64String(str);
				byte previous = 19;

				for (int i = 0; i < b.Length; i++)
				{
					// Both keys advance from their last value and the previous decoded byte, so
					// each output byte depends on every byte before it.
					key1 = (key1 * 4343255u + previous + 5235457u) % 4294967294u;
					key2 = (key2 * 5354354u + previous + 22646641u) % 4294967294u;
					b[i] = (byte)(b[i] - (byte)key2);
					b[i] = (byte)(b[i] ^ (byte)key1);
					previous = b[i];
				}
				return Encoding.Unicode.GetString(b);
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
				uint key1 = 591983395u;
				uint key2 = 1916441025u;
				Byte[] b = Convert.FromBase64String(str);
				byte previous = 19;

				for (int i = 0; i < b.Length; i++)
				{
					key1 = (key1 * 4343255u + previous + 5235457u) % 4294967294u;
					key2 = (key2 * 5354354u + previous + 22646641u) % 4294967294u;
					b[i] = (byte)(b[i] - (byte)key2);
					b[i] = (byte)(b[i] ^ (byte)key1);
					previous = b[i];
				}
				return Encoding.UTF8.GetString(b);
			}
			catch
			{
				// Any failure, such as invalid Base64 or a null input, yields null instead of an
				// exception.
				return null;
			}
		}
	}
}
