/*
 * Describes a change request on one receipt item, reached through a token: the kind of change, an
 * optional new quantity and an optional article position kind.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.WebReceipt;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class WebReceiptItemChangeRequestRequest
	{
		[DataMember]
		public string Token { get; set; }

		[DataMember]
		public int ReceiptItemI3D { get; set; }

		[DataMember]
		public ChangeRequestKind ChangedRequestKind { get; set; }

		[DataMember]
		public decimal? NewQuantity { get; set; }

		[DataMember]
		public ReceiptItemArticlePositionKind? ChangedPositionItemKind { get; set; }
	}
}
