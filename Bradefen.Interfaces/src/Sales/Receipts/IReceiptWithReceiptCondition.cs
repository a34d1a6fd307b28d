/*
 * Pairs an optional receipt condition reference with its text.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithReceiptCondition : IReceiptBase, IBaseEntity
	{
		int? ReceiptConditionI3D { get; set; }
		string ReceiptConditionText { get; set; }
	}
}
