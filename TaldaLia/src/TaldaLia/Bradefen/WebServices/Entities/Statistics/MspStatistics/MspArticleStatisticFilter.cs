/*
 * Date range for the MSP article statistic; either bound can be null, and the reading query
 * decides what an open bound means.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.MspStatistics
{
    [DataContract]
    public class MspArticleStatisticFilter
    {
        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }
    }
}
