/*
 * Describes one time window that falls under an hourly surcharge rate item, with the share of that
 * window that counts.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
    [DataContract]
    public class HelpdeskTimerHourlySurchargeRateOverlapDTO
    {
        [DataMember]
        public DateTime Start { get; set; }

        [DataMember]
        public DateTime End { get; set; }

        [DataMember]
        public int HourlySurchargeRateItemI3D { get; set; }

        /// <summary>
        /// Decimal keeps base-10 values exact. Nothing here checks the range or that End follows
        /// Start.
        /// </summary>
        [DataMember]
        public decimal RelevantPercentage { get; set; }
    }
}
