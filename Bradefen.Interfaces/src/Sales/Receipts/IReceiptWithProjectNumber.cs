/*
 * Adds a free-text project number to a receipt.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithProjectNumber : IReceiptBase, IBaseEntity
	{
		string ProjectNumber { get; set; }
	}
}
