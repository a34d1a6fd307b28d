/*
 * Records each third-party component's name, home page, license name and license link, and builds
 * the fixed list for the web service application, which callers read as plain data with no lookup,
 * filtering or network access involved.
 */
namespace TaldaLia.misc.ConnectionManager;
/// <summary>
/// As a positional record it gets init-only properties from the four parameters and value equality,
/// so two entries with the same four strings compare equal and hash alike. Nothing checks the
/// strings: LicenseName holds either a short license identifier such as MIT or a German link label
/// where only an agreement page exists, so a display that treats it as an identifier must allow for
/// that. Url and LicenseUrl are kept as text and are not parsed into Uri objects.
/// </summary>
public record ThirdPartySoftware(string Name, string Url, string LicenseName, string LicenseUrl)
{
	/// <summary>
	/// Gibt eine liste Aller Library´s in der Webservice Anwendung als Array zurück
	/// </summary>
	public static ThirdPartySoftware[] GetAllForWebService()
	{
		// A new array with sixteen entries is built on each call, so a caller that sorts or
		// overwrites elements does not affect the next caller, at the cost of one allocation per
		// call. Entries appear sorted by name except the last, which starts with a digit, so a
		// view needing strict order should sort the result itself. Some license links point at a
		// license file pinned to a fixed revision, others at a general license page.
		return new ThirdPartySoftware[]
		{
		new ThirdPartySoftware(
			Name: "Antlr3.Runtime",
			Url: "https://github.com/antlr/antlrcs",
			LicenseName: "BSD",
			LicenseUrl: "https://raw.githubusercontent.com/antlr/antlrcs/7a4bf6b9903fa033ec6b594c87240c0a58ece1e2/LICENSE.txt"),
		new ThirdPartySoftware(
			Name: "AutoMapper",
			Url: "https://automapper.org/",
			LicenseName: "MIT",
			LicenseUrl: "https://raw.githubusercontent.com/AutoMapper/AutoMapper/a00e68fc364f2f8c4987a9c19a45a6b2d7afe998/LICENSE.txt"),
		new ThirdPartySoftware(
			Name: "Azure SDK for .NET",
			Url: "https://github.com/Azure/azure-sdk-for-net",
			LicenseName: "MIT",
			LicenseUrl: "https://raw.githubusercontent.com/Azure/azure-sdk-for-net/2766b0b180e2062f948ac5d62678e670e639f2c9/LICENSE.txt"),
		new ThirdPartySoftware(
			Name: "BCrypt.Net-Core",
			Url: "https://github.com/neoKushan/BCrypt.Net-Core",
			LicenseName: "BSD",
			LicenseUrl: "https://raw.githubusercontent.com/neoKushan/BCrypt.Net-Core/bba1f4109943f947f594595627dffe64070168bf/LICENSE"),
		new ThirdPartySoftware(
			Name: "Castle.Core",
			Url: "http://www.castleproject.org/",
			LicenseName: "Apache-2.0",
			LicenseUrl: "http://www.apache.org/licenses/LICENSE-2.0"),
		new ThirdPartySoftware(
			Name: "DevExpress",
			Url: "https://www.devexpress.com/",
			LicenseName: "Link zur EULA",
			LicenseUrl: "https://www.devexpress.com/support/eulas/"),
		new ThirdPartySoftware(
			Name: "FastReport",
			Url: "https://www.fast-report.com/",
			LicenseName: "Link zur EULA",
			LicenseUrl: "https://www.fast-report.com/en/product/fast-report-net/license/"),
		new ThirdPartySoftware(
			Name: "FluentNHibernate",
			Url: "https://github.com/nhibernate/fluent-nhibernate",
			LicenseName: "BSD",
			LicenseUrl: "https://raw.githubusercontent.com/nhibernate/fluent-nhibernate/cb6586309753da07488fba6a228fb39f9dfa9707/LICENSE"),
		new ThirdPartySoftware(
			Name: "Iesi.Collections",
			Url: "https://github.com/nhibernate/iesi.collections",
			LicenseName: "Link zur Lizenz",
			LicenseUrl: "https://raw.githubusercontent.com/nhibernate/iesi.collections/baac82a0e8cbef3ea7fa1f0b63fc9c366957e20a/LICENSE.txt"),
		new ThirdPartySoftware(
			Name: "Newtonsoft.Json",
			Url: "https://www.newtonsoft.com/json",
			LicenseName: "MIT",
			LicenseUrl: "https://raw.githubusercontent.com/JamesNK/Newtonsoft.Json/52190a3a3de6ef9a556583cbcb2381073e7197bc/LICENSE.md"),
		new ThirdPartySoftware(
			Name: "NHibernate",
			Url: "https://nhibernate.info/",
			LicenseName: "LGPL-2.1",
			LicenseUrl: "https://raw.githubusercontent.com/nhibernate/nhibernate-core/8b74774d1fde5c9cc93ba1704d50b4b393f1345c/LICENSE.txt"),
		new ThirdPartySoftware(
			Name: "NLog",
			Url: "https://nlog-project.org/",
			LicenseName: "BSD",
			LicenseUrl: "https://raw.githubusercontent.com/NLog/NLog/939e8d2fd722c68cd0237b680bc7fd49e63e25b2/LICENSE.txt"),
		new ThirdPartySoftware(
			Name: "Remotion.Linq",
			Url: "https://github.com/re-motion/Relinq",
			LicenseName: "Apache-2.0",
			LicenseUrl: "https://opensource.org/licenses/Apache-2.0"),
		new ThirdPartySoftware(
			Name: "Remotion.Linq.EagerFetching",
			Url: "https://github.com/re-motion/Relinq-EagerFetching/",
			LicenseName: "LGPL-2.1",
			LicenseUrl: "https://raw.githubusercontent.com/re-motion/Relinq-EagerFetching/3334a24b245afa66e7e6a82537b58ec63d386fc1/license/LGPLv2.1.txt"),
		new ThirdPartySoftware(
			Name: "Std.UriTemplate",
			Url: "https://github.com/std-uritemplate/std-uritemplate",
			LicenseName: "Apache-2.0",
			LicenseUrl: "https://raw.githubusercontent.com/std-uritemplate/std-uritemplate/653ca15763b7bc651554cab09ff517172f10ab04/LICENSE"),
		new ThirdPartySoftware(
			Name: "7-PDF Printer",
			Url: "https://www.7-pdf.de/produkte/pdf-printer/",
			LicenseName: "Link zur EULA",
			LicenseUrl: "https://www.7-pdf.de/sites/default/files/downloads/7-pdf-printer/7-pdf-printer-license.pdf"),
		};
	}
}
