/*
 * Data contract pairing a task I3D with a number of days, both serialized as data members.
 */
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class ExecuteTaskInDayRangeRequest
    {
        [DataMember]
        public int TaskI3D { get; set; }

        [DataMember]
        public int Days { get; set; }
    }
}
