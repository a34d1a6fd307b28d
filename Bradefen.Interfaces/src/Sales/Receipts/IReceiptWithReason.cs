/*
 * Pairs an optional receipt reason reference with its text.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithReason : IReceiptBase, IBaseEntity
	{
		int? ReceiptReasonI3D { get; set; }
		string ReceiptReasonText { get; set; }
	}
}
