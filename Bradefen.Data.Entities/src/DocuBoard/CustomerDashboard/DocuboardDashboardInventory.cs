/*
 * Pairs a device count with a kind string, as one dashboard inventory row.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.CustomerDashboard
{
    public class DocuboardDashboardInventory : BaseEntity
    {
        public int DeviceCount { get; set; }

        public string Kind { get; set; }
    }
}
