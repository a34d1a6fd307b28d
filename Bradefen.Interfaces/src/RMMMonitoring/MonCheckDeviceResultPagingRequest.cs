/*
 * Pairs a MonCheckDeviceResultFilter with Page and EntriesPerPage; both ints default to 0 and this
 * class checks neither.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class MonCheckDeviceResultPagingRequest
    {
        [DataMember]
        public MonCheckDeviceResultFilter Filter { get; set; }

        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }
    }
}
