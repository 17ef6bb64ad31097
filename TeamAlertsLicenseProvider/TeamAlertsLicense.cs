/*
 * Licence that keeps the key it was built with and returns it as LicenseKey; Dispose does nothing.
 */
using System.ComponentModel;

namespace TeamAlertsLicenseProvider
{
	internal class TeamAlertsLicense : License
	{
		private string m_key;

		public TeamAlertsLicense(string key)
		{
			m_key = key;
		}

		public override string LicenseKey
		{
			get
			{
				return m_key;
			}
		}

		public override void Dispose()
		{
		}
	}


}
