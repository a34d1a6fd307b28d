/*
 * Holds one revenue bucket for a customer, keyed by DateYear and DateMonth, with a double Sum and
 * a double Quantitiy. The class has no [DataContract] attribute.
 */
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    public class CustomerCrmStatisticRevenueDTO : BaseDTO
    {
        public int DateYear { get; set; }

        public int DateMonth { get; set; }

        public int CustomerId { get; set; }

        public double Sum { get; set; }

        public double Quantitiy { get; set; }
    }
}
