/*
 * Per-customer result holding a total activity count next to open and closed counts.
 */
namespace Bradefen.BusinessLogic.Sales.Customers.CRM
{
    public class CustomerActivityStatistic
    {
        public int CustomerI3D { get; set; }
        public int ActivityCount { get; set; }
        public int OpenActivityCount { get; set; }
        public int ClosedActivityCount { get; set; }
    }
}
