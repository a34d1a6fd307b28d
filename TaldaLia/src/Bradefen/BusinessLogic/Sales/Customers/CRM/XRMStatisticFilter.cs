/*
 * Selects statistics for one account key, which is zero unless set.
 */
namespace Bradefen.BusinessLogic.Sales.Customers.CRM
{
    public class XRMStatisticFilter
    {
        public int AccountI3D { get; set; }
    }
}
