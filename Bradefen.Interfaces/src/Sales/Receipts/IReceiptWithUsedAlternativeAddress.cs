namespace Bradefen.Interfaces.Sales.Receipts
{
	/// <summary>
	/// Common base of IReceiptWithUsedAlternativeDeliveryAddress and IReceiptWithUsedAlternativeInvoiceAddress.
	/// </summary>
	public partial interface IReceiptWithUsedAlternativeAddress : IReceiptBase
	{
	}
}
