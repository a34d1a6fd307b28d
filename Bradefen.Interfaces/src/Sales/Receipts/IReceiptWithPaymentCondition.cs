/*
 * Pairs an optional payment condition reference with its text.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithPaymentCondition : IReceiptBase, IBaseEntity
	{
		int? PaymentConditionI3D { get; set; }
		string PaymentConditionText { get; set; }
	}
}
