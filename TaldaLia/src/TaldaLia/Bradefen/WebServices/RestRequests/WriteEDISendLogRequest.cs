/*
 * Carries what is needed to write an EDI send log entry: the supplier EDI configuration, the
 * distributor value, the supplier order ID and a comment.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.EDI;
using TaldaLia.Bradefen.WebServices.Entities.EDI;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class WriteEDISendLogRequest
	{
		[DataMember]
		public SupplierEdiConfigurationsDTO Config { get; set; }

		[DataMember]
		public EDIMultidistributors MultiDistributor { get; set; }

		[DataMember]
		public int BradefenSupplierOrderI3D { get; set; }

		[DataMember]
		public string Comment { get; set; }
	}
}
