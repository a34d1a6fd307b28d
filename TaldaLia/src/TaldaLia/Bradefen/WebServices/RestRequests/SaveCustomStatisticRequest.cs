using TaldaLia.Bradefen.WebServices.Entities.Statistics.SaleStatistics;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Wraps one custom statistic object; an unset CustomStatistic is sent as null.
    /// </summary>
    [DataContract]
    public class SaveCustomStatisticRequest
    {
        /// <summary>
        /// Gets/Sets the statistic module custom statistic to save save
        /// </summary>
        [DataMember]
        public StatisticModuleCustomStatisticDTO CustomStatistic { get; set; }
    }
}
