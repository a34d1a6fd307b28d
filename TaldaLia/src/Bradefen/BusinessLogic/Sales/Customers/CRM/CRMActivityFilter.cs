/*
 * Filter for CRM activities by ownership, optional customer, an object kind number and an active
 * flag.
 */
namespace Bradefen.BusinessLogic.Sales.Customers.CRM
{
    public class CRMActivityFilter
    {
        public bool OnlyOwn { get; set; }
        public int? CustomerI3D { get; set; }
        public int ObjectKind { get; set; }
        public bool OnlyActiv { get; set; }
    }
}
