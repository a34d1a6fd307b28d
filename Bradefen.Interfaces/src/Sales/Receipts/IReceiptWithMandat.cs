/*
 * Adds an optional MandatI3D reference; only customer receipts can implement it.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithMandat : ICustomerReceiptBase, IReceiptBase, IBaseEntity
	{
		int? MandatI3D { get; set; }
	}
}
