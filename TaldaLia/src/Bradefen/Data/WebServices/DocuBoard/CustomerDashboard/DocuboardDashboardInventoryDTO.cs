/*
 * Pairs a device count with a Kind label, one inventory figure for the dashboard, serialized as a
 * data contract.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.CustomerDashboard
{
	[DataContract]
	public class DocuboardDashboardInventoryDTO : BaseDTO
	{
		[DataMember]
		public int DeviceCount { get; set; }
		[DataMember]
		public string Kind { get; set; }
	}
}
