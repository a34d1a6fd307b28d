/*
 * Adds a nullable VariableDateField date to a receipt.
 */
using System;

namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithVariableDateField : IReceiptBase, IBaseEntity
	{
		DateTime? VariableDateField { get; set; }
	}
}
