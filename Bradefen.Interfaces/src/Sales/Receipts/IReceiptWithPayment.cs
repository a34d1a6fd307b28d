/*
 * Extends payment conditions with a PaidFC amount and an optional due date.
 */
using System;

namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithPayment : IReceiptWithPaymentCondition, IReceiptBase, IBaseEntity
	{
		decimal PaidFC { get; set; }
		DateTime? PaymentDueDate { get; set; }
	}
}
