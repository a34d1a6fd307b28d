/*
 * Carries one supplier order ID and a list of EDI value updates to apply to that order.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.EDI;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateSupplierOrderWithEdiValuesRequest
	{
		[DataMember]
		public int SupplierOrderI3D { get; set; }

		[DataMember]
		public List<SupplierOrderEdiUpdate> Updates { get; set; }
	}
}
