// Stands in for ComponentArt's WebChart control.
using System;
using System.ComponentModel;
using System.Web;
using ComponentArt.Licensing.Providers;

[LicenseProvider(typeof(RedistributableLicenseProvider))]
public class WebChart
{
	static void Main()
	{
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(null));
		Console.WriteLine("WebChart licensed: " + LicenseManager.IsValid(typeof(WebChart)));
	}
}
