/*
 * Holds an optional date and optional employee ids; as a data contract, only the two DataMember
 * properties are serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.MyDay
{
    [DataContract]
    public class MyDayNotificationLogFilter
    {
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public List<int>? EmployeeI3Ds { get; set; }
    }
}
