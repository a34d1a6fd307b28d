/*
 * Adds an optional reminder date to a receipt.
 */
using System;

namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithReminderDate : IReceiptBase, IBaseEntity
	{
		DateTime? ReminderDate { get; set; }
	}
}
