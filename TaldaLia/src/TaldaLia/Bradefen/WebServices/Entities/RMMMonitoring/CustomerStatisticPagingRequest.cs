/*
 * Asks for one page of a customer's statistics by CustomerI3D, Page and EntriesPerPage; no bounds
 * or defaults are set beyond int's zero.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class CustomerStatisticPagingRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }
    }
}
