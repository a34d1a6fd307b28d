/*
 * Adds a delivery flag on top of IReceiptWithUsedAlternativeAddress and its members.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithUsedAlternativeDeliveryAddress : IReceiptWithUsedAlternativeAddress, IReceiptBase, IBaseEntity
	{
		bool UsedAlternativeDeliveryAddress { get; set; }
	}
}
