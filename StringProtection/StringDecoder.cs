/*
 * Turns a Base64 string back into UTF-8 text by undoing a byte-wise transform driven by two keys
 * and the previously decoded byte. Each step depends on the byte decoded before it, so decoding
 * must run from the first byte to the last, and a change to one byte alters every later one.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Security.Permissions;
using System.Web.Compilation;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using System.Xml.Serialization;
using System.Data.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web.Configuration;
using System.Web.SessionState;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.ApplicationServices;



namespace StringProtection {
	internal partial class StringDecoder {
		///	<summary>	
		///	Performs simple string decoding from Base64 string.	
		///	</summary>	
		public static string Decode(string str) {
			try {
				uint key1 = 591983395U;
				uint key2 = 1916441025U;
				// Invalid Base64 throws here and ends in the catch, which yields null.
				byte[] buffer = Convert.FromBase64String(str);
				byte previous = 19;
				for (int index = 0; index < buffer.Length; ++index) {
					// Both keys advance once per byte, each mixing in the byte decoded on the step
					// before; the first step uses the fixed starting value.
					key1 = (key1 * 4343255 + previous + 5235457) % 4294967294U;
					key2 = (key2 * 5354354 + previous + 22646641) % 4294967294U;
					// Only the low 8 bits of each key matter: key2's low byte is subtracted with
					// byte wraparound, then key1's low byte is removed by XOR.
					buffer[index] = (byte)(buffer[index] - (byte)key2);
					buffer[index] = (byte)(buffer[index] ^ key1);
					// The decoded byte, not the input byte, feeds the next key update.
					previous = buffer[index];
				}
				return Encoding.UTF8.GetString(buffer);
			} catch {
				// Any failure, including null or malformed input, returns null instead of
				// throwing, so callers receive null text.
				return null;
			}
		}
	}
}
