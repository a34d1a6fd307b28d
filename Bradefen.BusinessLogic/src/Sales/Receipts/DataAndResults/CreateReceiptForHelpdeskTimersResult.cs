/*
 * Carries the outcome of building a receipt from helpdesk timers: the receipt, which may be null,
 * and one result per timer position, tagged with that timer's I3D.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
    public class CreatePositionForHelpdeskTimerResult
    {
        public Result Result { get; set; }
        public int HelpdeskTimerI3D { get; set; }
    }

    public class CreateReceiptForHelpdeskTimersResult
    {
        public IReceiptBase? Receipt { get; set; }
        public IList<CreatePositionForHelpdeskTimerResult> CreateTimerPositionsResults { get; set; }
    }
}
