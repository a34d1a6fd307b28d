/*
 * One monthly statistic bucket, keyed by Year and Month, with its total in Summe as a double.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Customers.Statistics
{
    [DataContract]
    public class SalesAndServiceStatisticDTO
    {
        [DataMember]
        public int Year { get; set; }

        [DataMember]
        public int Month { get; set; }

        [DataMember]
        public double Summe { get; set; }
    }
}
