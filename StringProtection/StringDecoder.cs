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
				uint num1 = 591983395U;
				uint num2 = 1916441025U;
				byte[] buffer = Convert.FromBase64String(str);
				byte num3 = 19;
				for (int index = 0; index < buffer.Length; ++index) {
					num1 = (uint)((int)num1 * 4343255 + (int)num3 + 5235457) % 4294967294U;
					num2 = (uint)((int)num2 * 5354354 + (int)num3 + 22646641) % 4294967294U;
					buffer[index] = (byte)((uint)buffer[index] - (uint)num2);
					buffer[index] = (byte)((uint)buffer[index] ^ (uint)num1);
					num3 = buffer[index];
				}
				return Encoding.UTF8.GetString(buffer);
			} catch {
				return (string)null;
			}
		}
	}
}
