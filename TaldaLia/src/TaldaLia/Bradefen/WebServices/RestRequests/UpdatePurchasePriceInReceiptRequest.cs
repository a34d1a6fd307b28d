/*
 * Identifies a receipt by ID and kind for a purchase price update and states whether the updated
 * receipt should be saved.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdatePurchasePriceInReceiptRequest
	{
		[DataMember]
		public int ReceiptI3D { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ReceiptKind { get; set; }

		[DataMember]
		public bool SaveUpdatedReceipt { get; set; }
	}
}
