/*
 * Extends supplier payment conditions with an optional payment due date.
 */
using System;

namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithSupplierPayment : IReceiptWithSupplierPaymentCondition, IReceiptBase, IBaseEntity
	{
		DateTime? PaymentDueDate { get; set; }
	}
}
