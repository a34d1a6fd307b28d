/*
 * Gives customer receipts a settable list of ReceiptProvision entries.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithProvision : ICustomerReceiptBase, IReceiptBase, IBaseEntity
	{
		IList<ReceiptProvision> Provision { get; set; }
	}
}
