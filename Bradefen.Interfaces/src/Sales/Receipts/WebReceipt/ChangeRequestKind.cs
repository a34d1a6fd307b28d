/*
 * Web change request kinds, serialized by member name: a quantity change or a position kind
 * change.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Sales.Receipts.WebReceipt
{
	[DataContract]
	public enum ChangeRequestKind
	{
		[EnumMember]
		QuantityChange,
		[EnumMember]
		ReceiptItemArticlePositionKindChange
	}
}
