/*
 * Pairs a MonJobDeviceResultFilter with Page and EntriesPerPage; both ints default to 0 and no
 * range is enforced in this class.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring.Jobs
{
    [DataContract]
    public class MonJobResultPagingRequest
    {
        [DataMember]
        public MonJobDeviceResultFilter Filter { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }
    }
}
