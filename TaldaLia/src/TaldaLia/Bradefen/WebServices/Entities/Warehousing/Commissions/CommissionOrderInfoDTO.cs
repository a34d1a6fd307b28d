/*
 * Pairs a commission order's ConcurrencyControlGuid with the per-item data in
 * CommissionOrderItemInfoDTO, so one object carries a whole order's item data.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions
{
    [DataContract]
    public class CommissionOrderInfoDTO : BaseDTO
    {
        [DataMember]
        public Guid ConcurrencyControlGuid { get; set; }

        /// <summary>
        /// Each entry holds one item's quantity and barcodes.
        /// </summary>
        [DataMember]
        public List<CommissionOrderItemInfoDTO> CommissionItems { get; set; }
    }
}
