/*
 * Adds an optional ReceiptUserStateI3D reference to a receipt.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithUserState : IReceiptBase, IBaseEntity
	{
		int? ReceiptUserStateI3D { get; set; }
	}
}
