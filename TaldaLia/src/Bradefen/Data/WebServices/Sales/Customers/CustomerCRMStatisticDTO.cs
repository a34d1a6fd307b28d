/*
 * Holds per-customer CRM figures, with sums as double and counts as int. The class has no
 * [DataContract] attribute, and the money-like totals use binary floating point, so they are
 * subject to its rounding.
 */
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    public class CustomerCRMStatisticDTO : BaseDTO
    {
        public int CustomerI3D { get; set; }

        public double SumOfOffers { get; set; }

        public int OffersCount { get; set; }

        public double SumOfOpenErrands { get; set; }

        public int OpenErrandsCount { get; set; }

        public double Sales { get; set; }

        public double Earnings { get; set; }

        public double SumOfAttendance { get; set; }

        public double Time { get; set; }
    }
}
