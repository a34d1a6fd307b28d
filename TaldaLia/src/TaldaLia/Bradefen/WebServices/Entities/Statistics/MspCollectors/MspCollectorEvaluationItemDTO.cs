/*
 * One evaluation line with an optional quantity and billing period. Interval and ContractNumber
 * are plain ints, so they read 0 when unset, while the other fields can be null.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspCollectorEvaluationItemDTO
    {
        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public DateTime? BillingDateFrom { get; set; }

        [DataMember]
        public DateTime? BillingDateTo { get; set; }

        [DataMember]
        public int Interval { get; set; }
        
        [DataMember]
        public int ContractNumber { get; set; }
    }
}
