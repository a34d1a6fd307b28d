/*
 * Criteria for an MSP evaluation: an optional supplier id and an optional billing date.
 */
using System;   
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspCollectors
{
    [DataContract]
    public class MspEvaluationFilter
    {
        [DataMember]
        public int? SupplierID { get; set; }
        [DataMember]
        public DateTime? BillingDate { get; set; }
    }
}
