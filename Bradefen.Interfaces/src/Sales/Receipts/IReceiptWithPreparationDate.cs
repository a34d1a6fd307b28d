/*
 * Adds an optional preparation date to a receipt.
 */
using System;

namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithPreparationDate : IReceiptBase, IBaseEntity
	{
		DateTime? PreparationDate { get; set; }
	}
}
