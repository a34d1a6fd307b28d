/*
 * Outgoing call notice keyed by CallGuid. It holds the called number and name, StartTime, and in
 * OriginEmployeeI3Ds the list of employees the call started from.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class OutgoingTapiCallDTO
    {
        [DataMember]
        public Guid CallGuid { get; set; }

        [DataMember]
        public string CalledNumber { get; set; }

        [DataMember]
        public string CalledName { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public List<int> OriginEmployeeI3Ds { get; set; }
    }
}
