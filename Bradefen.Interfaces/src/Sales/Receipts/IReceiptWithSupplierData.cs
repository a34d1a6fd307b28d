/*
 * Stores supplier details on a receipt: an optional supplier reference, plus name, contact person,
 * phone, fax, mail and contract number as text.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithSupplierData : IReceiptBase, IBaseEntity
	{
		int? SupplierI3D { get; set; }
		string SupplierName { get; set; }
		string SupplierContactPerson { get; set; }
		string SupplierPhone { get; set; }
		string SupplierFax { get; set; }
		string SupplierMail { get; set; }
		string SupplierContractNumber { get; set; }
	}
}
