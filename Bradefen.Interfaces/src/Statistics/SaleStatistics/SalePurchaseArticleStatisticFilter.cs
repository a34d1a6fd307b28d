/*
 * Filter for combined sale and purchase article statistics with an optional date range, article
 * ids and material groups; unlike its siblings it uses concrete List types and has no customer or
 * supplier list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    [DataContract]
    public class SalePurchaseArticleStatisticFilter
    {
        [DataMember]
        public DateTime? DateFrom { get; set; }
        [DataMember]
        public DateTime? DateTo { get; set; }
        [DataMember]
        public List<int> ArticleI3Ds { get; set; }
        [DataMember]
        public List<StatisticMaterialGroupFilter> MaterialGroups { get; set; }
    }
}
