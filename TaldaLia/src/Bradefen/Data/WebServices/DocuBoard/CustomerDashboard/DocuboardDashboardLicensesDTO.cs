/*
 * Carries one device's license row for a customer dashboard: customer and device identity, the
 * Office product and key, and the Windows name, version, key and license type. Every member except
 * CustomerI3D is a string.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.CustomerDashboard
{
	[DataContract]
	public class DocuboardDashboardLicensesDTO : BaseDTO
	{
		[DataMember]
		public int CustomerI3D { get; set; }
		[DataMember]
		public string ShortName { get; set; }
		[DataMember]
		public string DeviceClass { get; set; }
		[DataMember]
		public string Office { get; set; }
		[DataMember]
		public string OfficeKey { get; set; }
		[DataMember]
		public string WindowsName { get; set; }
		[DataMember]
		public string Version { get; set; }
		[DataMember]
		public string WindowsKey { get; set; }
		[DataMember]
		public string WindowsLicenseType { get; set; }
	}
}
