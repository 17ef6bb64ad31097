/*
 * Recovers strings from encoded text. ShiftDecode subtracts 5725 plus the index from each
 * character, so index 2 loses 5727. DecodeUnicode and DecodeUtf8 Base64-decode their input, run
 * the same per-byte key stream and differ only in the final text encoding; either returns null on
 * any failure, including null or invalid Base64.
 */
using System;
using System.Data.SqlClient;

namespace StringProtection {
	partial class StringDecoder {

		public static string ShiftDecode(string str) {
			if (str == null || str.Length == 0) return str;
			char[] ex = str.ToCharArray();
			for (int i = 0; i < ex.Length; ++i)
				ex[i] = (char)(ex[i] - (5725 + i));
			return new string(ex);
		}

		public static string DecodeUnicode(string str) {
			try {
				uint key1 = 591983395;
				uint key2 = 1916441025;
				byte[] rs = System.Convert.FromBase64String(str);
				byte decrypted = 19;
				for (int i = 0; i < rs.Length; ++i) {
					// Both keys advance from the previous decoded byte, so each byte depends on
					// those before it. The low byte of key2 is subtracted, then the low byte of
					// key1 is XORed in.
					key1 = (key1 * 4343255 + decrypted + 5235457) % 4294967294;
					key2 = (key2 * 5354354 + decrypted + 22646641) % 4294967294;
					rs[i] = (byte)(rs[i] - (byte)key2);
					rs[i] = (byte)(rs[i] ^ key1);
					decrypted = rs[i];
				}
				return System.Text.Encoding.Unicode.GetString(rs);
			} catch {
				return null;
			}
		}

		public static string DecodeUtf8(string str) {
			try {
				uint key1 = 591983395;
				uint key2 = 1916441025;
				byte[] rs = System.Convert.FromBase64String(str);
				byte decrypted = 19;
				for (int i = 0; i < rs.Length; ++i) {
					key1 = (key1 * 4343255 + decrypted + 5235457) % 4294967294;
					key2 = (key2 * 5354354 + decrypted + 22646641) % 4294967294;
					rs[i] = (byte)(rs[i] - (byte)key2);
					rs[i] = (byte)(rs[i] ^ key1);
					decrypted = rs[i];
				}
				return System.Text.Encoding.UTF8.GetString(rs);
			} catch {
				return null;
			}
		}
	}
}
