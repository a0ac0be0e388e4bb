using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using ComponentArt.Licensing.Providers;
using Xunit;

public class ProviderTests
{
	[LicenseProvider(typeof(RedistributableLicenseProvider))]
	class Chart { }

	[Fact]
	public void RunTimeRefusesWithoutGarlaZaKey()
	{
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(null));
		Assert.False(LicenseManager.IsValid(typeof(Chart)));
		HttpContext.Current.Application["GarlaZa_ComponentArtWebChart_AppKey"] = "another text";
		Assert.False(LicenseManager.IsValid(typeof(Chart)));
		Assert.Throws<LicenseException>(() => LicenseManager.Validate(typeof(Chart)));
	}

	[Fact]
	public void DesignTimeGivesNoLicense()
	{
		Assert.Null(new RedistributableLicenseProvider().GetLicense(new DesigntimeLicenseContext(), typeof(Chart), null, false));
	}
}
