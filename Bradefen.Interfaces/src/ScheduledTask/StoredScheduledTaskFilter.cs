/*
 * Serializable filter for stored scheduled tasks, by task ids, customer ids, task types and the
 * host name of the executing device.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ScheduledTask
{
    [DataContract]
    public class StoredScheduledTaskFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<ScheduledTaskType> TaskTypes { get; set; }

        [DataMember]
        public string ExecutingDeviceHostName { get; set; }
    }
}
