/*
 * Supplier receipts carry a non-nullable SupplierI3D and free Information text.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface ISupplierReceiptBase : IReceiptBase, IBaseEntity
	{
		int SupplierI3D { get; set; }
		string Information { get; set; }
	}
}
