/*
 * Data contract describing one link from a receipt to another receipt. It carries the other
 * receipt's key, kind and number, the keys of the items involved, and an integer state for those
 * items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Bradefen.Interfaces;

namespace Bradefen.Data.WebServices.Sales.Receipts
{
	[DataContract()]
	public class ReceiptHistoryEntryDTO
	{
		[DataMember()] public int OtherReceiptI3D { get; set; }

		[DataMember()] public BradefenObjectKindNumeric OtherReceiptKind { get; set; }

		[DataMember()] public int OtherReceiptNumber { get; set; }

		[DataMember()] public List<int> ReceiptItemI3Ds { get; set; }
		
		[DataMember()] public int ReceiptItemsState { get; set; }
	}
}
