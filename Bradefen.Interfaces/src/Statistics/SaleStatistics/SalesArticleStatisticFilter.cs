/*
 * Serializable filter for sales article statistics by customer and article id lists, an optional
 * date range and material group entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    [DataContract]
    public class SalesArticleStatisticFilter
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
        /// <summary>
        /// Optional reference to a saved extended search by its I3D; null leaves it unset.
        /// </summary>
        [DataMember]
        public int? SavedExtendedSearchI3D { get; set; }
    }
}
