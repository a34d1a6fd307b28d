/*
 * Request body wrapping one custom statistic filter as its only data member.
 */
using Bradefen.Interfaces.Statistics.SaleStatistics;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class LoadCustomStatisticsRequest
    {
        [DataMember]
        public CustomStatisticFilter Filter { get; set; }
    }
}
