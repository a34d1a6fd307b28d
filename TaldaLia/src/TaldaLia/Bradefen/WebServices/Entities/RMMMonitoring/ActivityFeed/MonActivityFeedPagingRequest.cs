/*
 * Wraps a MonActivityFeedFilter with a page number and a page size for paged feed queries, and
 * neither number is range-checked here.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed
{
    [DataContract]
    public class MonActivityFeedPagingRequest
    {
        [DataMember]
        public MonActivityFeedFilter Filter { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }
    }
}
