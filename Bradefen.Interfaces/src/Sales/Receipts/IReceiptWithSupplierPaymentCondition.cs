/*
 * Pairs an optional supplier payment condition reference with its text.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithSupplierPaymentCondition : IReceiptBase, IBaseEntity
	{
		int? SupplierPaymentConditionI3D { get; set; }
		string SupplierPaymentConditionText { get; set; }
	}
}
