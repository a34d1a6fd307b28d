/*
 * Adds an invoice flag on top of IReceiptWithUsedAlternativeAddress and its members.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithUsedAlternativeInvoiceAddress : IReceiptWithUsedAlternativeAddress, IReceiptBase, IBaseEntity
	{
		bool UsedAlternativeInvoiceAddress { get; set; }
	}
}
