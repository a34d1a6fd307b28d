/*
 * Holds summary figures for one customer, such as offer and open-errand totals with their counts,
 * sales, earnings and time; it carries no data-contract attributes.
 */
namespace Bradefen.Data.Entities.Mobile
{
    public class NewMobileCRMDetails:PersistedEntity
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
