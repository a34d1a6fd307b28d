/*
 * Gathers criteria for finding orders to commission: order numbers, a preparation date range,
 * branches and material groups.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions
{
    [DataContract]
    public class GetOrdersForCommissionFilter
    {
        [DataMember]
        public List<string> OrderNumbers { get; set; }
        /// <summary>
        /// Either bound of the range may be null, so a range can be open on one side.
        /// </summary>
        [DataMember]
        public DateTime? PreparationDateFrom { get; set; }
        [DataMember]
        public DateTime? PreparationDateTo { get; set; }
        [DataMember]
        public List<int> BranchI3Ds { get; set; }
        [DataMember]
        public List<int> MaterialGroupI3Ds { get; set; }
    }
}
