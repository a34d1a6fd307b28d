/*
 * Holds one installed application row for a customer dashboard, with CustomerI3D, ShortName,
 * display name, publisher and version as data-contract members.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.CustomerDashboard
{
	[DataContract]
	public class DocuboardDashboardApplicationDTO : BaseDTO
	{
		[DataMember]
		public int CustomerI3D { get; set; }
		[DataMember]
		public string ShortName { get; set; }
		[DataMember]
		public string DisplayName { get; set; }
		[DataMember]
		public string Publisher { get; set; }
		[DataMember]
		public string Version { get; set; }
	}
}
