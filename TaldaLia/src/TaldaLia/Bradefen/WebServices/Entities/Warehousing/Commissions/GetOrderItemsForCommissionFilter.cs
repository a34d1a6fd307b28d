/*
 * Selects order items for commissioning by order ids, optionally narrowed to commission articles.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.Commissions
{
    [DataContract]
    public class GetOrderItemsForCommissionFilter
    {
        [DataMember]
        public List<int> OrderI3Ds { get; set; }
        /// <summary>
        /// Nullable, so the flag may be sent as true, false or no value.
        /// </summary>
        [DataMember]
        public bool? IsCommissionArticle { get; set; }
    }
}
