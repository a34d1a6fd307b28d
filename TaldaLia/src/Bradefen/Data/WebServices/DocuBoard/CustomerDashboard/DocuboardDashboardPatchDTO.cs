/*
 * Describes one patch for a customer's device on the dashboard, with its title and category.
 * IsInstalled is a string, so the installed state travels as text rather than as true or false.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.CustomerDashboard
{
	[DataContract]
	public class DocuboardDashboardPatchDTO : BaseDTO
	{
		[DataMember]
		public int CustomerI3D { get; set; }
		[DataMember]
		public string ShortName { get; set; }
		[DataMember]
		public string Title { get; set; }
		[DataMember]
		public string Category { get; set; }
		[DataMember]
		public string IsInstalled { get; set; }
	}
}
