/*
 * Composes the supplier invoice from supplier payment and condition, freight, insurance and
 * external invoice reference mix-ins. It adds a bank contact, an ESR code line, a gross price, an
 * EDI head reference and a receipt link.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.SupplierInvoices
{
	public partial interface IReceiptSupplierInvoice : ISupplierReceiptBase, IReceiptBase, IBaseEntity,
		IReceiptWithExternalInvoiceReference,
		IReceiptWithSupplierPayment,
		IReceiptWithSupplierPaymentCondition,
		IReceiptSupplierWithFreight,
		IReceiptSupplierWithInsurance,
		IReceiptWithFreightDistribution,
		IReceiptWithProjectNumber,
		IReceiptWithReason,
		IReceiptWithCustomStringProperty1
	{
		int? BankContactI3D { get; set; }
		string ESRCodeLine { get; set; }
		/// <summary>
		/// A nullable double, unlike the decimal amounts used elsewhere.
		/// </summary>
		double? ReceiptGrossPrice { get; set; }
		int? EdiInvoiceHeadI3D { get; set; }
		IList<IReceiptSupplierInvoiceItem> Items { get; set; }
		string ReceiptLink { get; set; }
	}
}
