/*
 * Request body wrapping one offer article statistic filter as its only data member.
 */
using Bradefen.Interfaces.Statistics.SaleStatistics;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetOfferArticleStatisticRequest
    {
        [DataMember]
        public OfferArticleStatisticFilter Filter { get; set; }
    }
}
