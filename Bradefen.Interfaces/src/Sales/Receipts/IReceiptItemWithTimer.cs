/*
 * Receipt item holding a settable list of helpdesk timer keys.
 */
using System.Collections.Generic;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithTimer : IReceiptItemBase
    {
        IList<int> HelpdeskTimerI3Ds { get; set; }
    }
}
