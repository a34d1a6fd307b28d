/*
 * Serializable filter for offer article statistics: customer and article id lists, an optional
 * date range, and material groups as StatisticMaterialGroupFilter entries, each a main group with
 * an optional subgroup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    [DataContract]
    public class OfferArticleStatisticFilter
    {
        [DataMember]
        public IList<int> CustomerI3Ds { get; set; }
        [DataMember]
        public DateTime? DateFrom { get; set; }
        [DataMember]
        public DateTime? DateTo { get; set; }
        [DataMember]
        public IList<int> ArticleI3Ds { get; set; }
        [DataMember]
        public IList<StatisticMaterialGroupFilter> MaterialGroups { get; set; }
    }
}
