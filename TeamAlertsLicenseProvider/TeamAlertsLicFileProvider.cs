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

		/// <summary>
		/// Reads the licence file where the registration page tells the user to put it and gives a
		/// licence when its key is valid, or null (an exception when allowExceptions asks for one).
		/// </summary>
		public override License GetLicense(LicenseContext context, System.Type type, object instance, bool allowExceptions)
		{
			string vdir = System.Web.Hosting.HostingEnvironment.ApplicationPhysicalPath ?? System.AppDomain.CurrentDomain.BaseDirectory;
			string path = System.IO.Path.Combine(vdir, StringCipher.DecodeUtf8("q85ZPzxXUg=="));
			string key = System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path).Trim() : null;
			if (IsKeyValid(key))
				return new TeamAlertsLicense(key);
			if (allowExceptions)
				throw new LicenseException(type, instance);
			return null;
		}

		/// <summary>
		/// This machine's identity string: the given property of the first instance of the given
		/// management class, or an empty string when the query fails.
		/// </summary>
		private string 兩(string className, string propertyName)
		{
			try
			{
				using (ManagementClass managementClass = new ManagementClass(className))
				{
					foreach (ManagementObject managementObject in managementClass.GetInstances())
					{
						object value = managementObject[propertyName];
						if (value != null)
							return value.ToString();
					}
				}
			}
			catch (System.Exception)
			{
			}
			return string.Empty;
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
