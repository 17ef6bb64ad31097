/*
 * Recovers text from encoded strings. ShiftDown lowers each character by an offset that grows with
 * its index, while DecodeUnicode and DecodeUtf8 Base64-decode their input, undo two keyed
 * generator streams byte by byte and read the result as UTF-16 or UTF-8 text.
 */
using System;
using System.Text;

namespace StringProtection
{
	internal class StringCipher
	{
		/// <summary>
		/// Shifts every character of a string down by a position-dependent offset
		/// </summary>
		/// <param name="str">input string</param>
		/// <returns>shifted string</returns>
		public static string ShiftDown(string str)
		{
			if (str == null || str.Length == 0) return str;
			char[] ch = str.ToCharArray();
			// At index 2 the character drops by 5727, and the char cast wraps any result below
			// zero.
			for (int i = 0; i < ch.Length; i++) ch[i] = (char)(ch[i] - (5725 + i));
			return new string(ch);
		}

		public static string DecodeUnicode(string str)
		{
				try
				{
					uint c1 = 591983395;
					uint c2 = 1916441025;
					byte[] b = System.Convert.FromBase64String(str);
					byte c3 = 19;
					for (int i = 0; i < b.Length; i++)
					{
						c1 = (c1 * 4343255 + c3 + 5235457) % 4294967294;
						c2 = (c2 * 5354354 + c3 + 22646641) % 4294967294;
						b[i] =(byte) (b[i] - (byte)c2);
						b[i] = (byte)(b[i] ^ c1);
						// Each decoded byte seeds both generators' next step, so the bytes must be
						// handled in order.
						c3 = b[i];
					}
					return Encoding.Unicode.GetString(b);

				}
				catch
				{
					// Malformed Base64 or any other failure while decoding gives null.
					return null;
				}
		}

		public static string DecodeUtf8(string str)
		{
			try
			{
				uint c1 = 591983395;
				uint c2 = 1916441025;
				byte[] b = System.Convert.FromBase64String(str);
				byte c3 = 19;
				for (int i = 0; i < b.Length; i++)
				{
					c1 = (c1 * 4343255 + c3 + 5235457) % 4294967294;
					c2 = (c2 * 5354354 + c3 + 22646641) % 4294967294;
					b[i] = (byte)(b[i] - (byte)c2);
					b[i] = (byte)(b[i] ^ c1);
					c3 = b[i];
				}
				return Encoding.UTF8.GetString(b);

			}
			catch
			{
				return null;
			}

		}
	}
}
