/*
 * Filter for orders by customer, active state and an optional date range, with flags for loading
 * items and for service orders.
 */
using System;

namespace Bradefen.BusinessLogic.Sales.CustomerAssets.Orders
{
    public class OrderFilter
    {
        public int? CustomerI3D { get; set; }
        public bool OnlyActive { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public bool WithItems { get; set; }

        public bool IsServiceOrder { get; set; }
    }
}
