/*
 * Adds an optional date on which the product was sent.
 */
using System;

namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithSendDateOfProduct : IReceiptBase, IBaseEntity
	{
		DateTime? SendDateOfProduct { get; set; }
	}
}
