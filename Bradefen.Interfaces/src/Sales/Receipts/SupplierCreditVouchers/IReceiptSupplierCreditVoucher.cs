/*
 * Composes the supplier credit voucher from the supplier base, a payment condition, a reason, and
 * an external credit voucher reference declared alongside it.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.SupplierCreditVouchers
{
	public partial interface IReceiptSupplierCreditVoucher : ISupplierReceiptBase, IReceiptBase, IBaseEntity,
		IReceiptWithSupplierPaymentCondition,
		IReceiptWithExternalCreditVoucherReference,
		IReceiptWithReason
	{
		IList<IReceiptSupplierCreditVoucherItem> Items { get; set; }
	}

	public partial interface IReceiptWithExternalCreditVoucherReference : IReceiptBase, IBaseEntity
	{
		/// <summary>
		/// The external reference is optional text paired with a nullable date.
		/// </summary>
		string ExternalCreditVoucherNumber { get; set; }
		System.DateTime? ExternalCreditVoucherDate { get; set; }
    }
}
