/*
 * Returns only a base id and a concurrency Guid, the same pair that CommissionOrderInfoDTO sends.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions
{
    [DataContract]
    public class CommissionOrderResultInfoDTO : BaseDTO
    {
        [DataMember]
        public Guid ConcurrencyControlGuid { get; set; }
    }
}
