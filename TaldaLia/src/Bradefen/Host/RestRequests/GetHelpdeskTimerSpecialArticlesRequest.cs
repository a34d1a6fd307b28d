/*
 * Helpdesk timer I3D plus a SettlementType for a special article lookup.
 */
using Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea;

namespace Bradefen.Host.RestRequests
{
    public class GetHelpdeskTimerSpecialArticlesRequest
    {
        public int HelpdeskTimerI3D { get; set; }

        public SettlementType Type { get; set; }
    }
}
