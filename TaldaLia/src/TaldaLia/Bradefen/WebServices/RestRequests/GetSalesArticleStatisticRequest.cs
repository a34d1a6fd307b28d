/*
 * Request body wrapping one sales article statistic filter as its only data member.
 */
using Bradefen.Interfaces.Statistics.SaleStatistics;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetSalesArticleStatisticRequest
    {
        [DataMember]
        public SalesArticleStatisticFilter Filter { get; set; }
    }
}
