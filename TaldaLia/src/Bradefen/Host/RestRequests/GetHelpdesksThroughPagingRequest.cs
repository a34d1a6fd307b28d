/*
 * Data contract for one page of helpdesks: page number, page size, a HelpdeskFilter, a
 * HelpdeskSort and a Descending flag for direction.
 */
using Bradefen.BusinessLogic.Sales.Support;
using Bradefen.Data.Entities.Sales.Support;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetHelpdesksThroughPagingRequest
    {
        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public HelpdeskFilter HelpdeskFilter { get; set; }

        [DataMember]
        public HelpdeskSort Sort { get; set; }

        /// <summary>
        /// Reads false when the sender leaves it out.
        /// </summary>
        [DataMember]
        public bool Descending { get; set; }
    }
}
