using System;
using System.ComponentModel;
using System.Web;

namespace ComponentArt.Licensing.Providers
{
	public class RedistributableLicenseProvider : LicenseProvider
	{
		// Application specific key

		private const string strAppKey = "This edition of ComponentArt WebChart is licensed for GarlaZa application only.";

		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			// At design time no license is issued; null is returned without checking any key.
			if (context.UsageMode == LicenseUsageMode.Designtime) return null;

			string strKey;
			
			HttpContext ctx = HttpContext.Current;

			// HttpContext.Current is null outside a request, so this throws there. A missing entry
			// gives null, which never matches strAppKey.
			strKey = (string)ctx.Application["GarlaZa_ComponentArtWebChart_AppKey"];
			
			// A mismatch returns null whatever allowExceptions is.
			if (strAppKey == strKey) return new WebChartLicense(this, null, 1);
			else return null;

		}


	}


	public class WebChartLicense : License
	{
		private RedistributableLicenseProvider owner;
		private string key;

		private int licenseLevel;

		public WebChartLicense(RedistributableLicenseProvider owner, string key, int level)
		{
			this.owner = owner;
			this.key = key;

			licenseLevel = level;
		}

		public override string LicenseKey
		{
			get
			{
				return key;
			}
		}

		public int LicenseLevel
		{
			get
			{
				return licenseLevel;
			}
		}
		
		public override void Dispose()
		{
		}
	}


}
