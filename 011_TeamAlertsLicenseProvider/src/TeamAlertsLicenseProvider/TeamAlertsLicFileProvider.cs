using System.Web;
using System.ComponentModel;
using System.Text;
using System.Security.Cryptography;
using System.Management;
using StringProtection;

namespace TeamAlertsLicenseProvider
{
	/// <summary>
	/// License file provider
	/// </summary>
	public partial class TeamAlertsLicFileProvider : LicenseProvider
	{
		protected virtual bool IsKeyValid(string inputHash)
		{
			#region If string is empty, return false
			if (inputHash == null ||
				inputHash == "")
				return false;
			#endregion

			#region If string isn't 320 characters long, return false 
			if (!(inputHash.Length == 320))
				return false;
			#endregion

			#region If check hash code            
			if (!(md5(inputHash.Substring(0, 288)) == inputHash.Substring(288, 32)))
				return false;

			string checkCode = inputHash.Substring(64, 192);

			string SearchCode = md5(兩(StringCipher.DecodeUtf8(""), StringCipher.DecodeUtf8("")));

			string identity = 兩(StringCipher.DecodeUtf8(""), StringCipher.DecodeUtf8(""));

			checkCode = SearchCode + md5(identity);
			checkCode += inputHash.Substring(64, 192);

			if (!(md5(checkCode) == inputHash.Substring(256, 32)))
				return false;
			#endregion

			return true;
		}

		public string GetProductKey()
		{
			return md5(兩(StringCipher.DecodeUtf8(""), StringCipher.DecodeUtf8(""))) + md5(兩(StringCipher.DecodeUtf8(""), StringCipher.DecodeUtf8("")));
		}

		private string md5(string inputString)
		{
			MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
			byte[] w = System.Text.Encoding.Default.GetBytes(inputString);
			byte[] v = x.ComputeHash(w);

			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < v.Length; i++)
				sb.Append(v[i].ToString(StringCipher.DecodeUtf8("d58=")));
			return sb.ToString();
		}
	}

}
