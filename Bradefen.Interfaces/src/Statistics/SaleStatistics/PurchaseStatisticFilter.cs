/*
 * Purchase statistics filter with supplier and article id lists, an optional date range and
 * material group entries; it has the same shape as the sales filters but keys on suppliers instead
 * of customers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    public class PurchaseStatisticFilter
    {
        [DataMember]
        public IList<int> SupplierI3Ds { get; set; }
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
