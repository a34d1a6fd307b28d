/*
 * Holds a page number, entries per page and a tasks filter, each marked as a data member for
 * serialization.
 */
using Bradefen.BusinessLogic.TaskManager;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetTasksRequest
    {
        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public GetTasksFilter Filter { get; set; }
    }
}
