/*
 * Carries one receipt cart ID and the cart info changes to apply to it.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateReceiptCartInfoRequest
	{
		[DataMember]
		public int ReceiptCartI3D { get; set; }

		[DataMember]
		public UpdateCartInfoDTO UpdateCartInfo { get; set; }
	}
}
