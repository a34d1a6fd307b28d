/*
 * Incoming call notice. CallGuid is the same kind of key that the accept, decline, disconnect and
 * state-change messages carry. EmployeeI3Ds is a list because one call can concern several
 * employees.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class IncomingTapiCallDTO
    {
        [DataMember]
        public Guid CallGuid { get; set; }

        [DataMember]
        public string CallerNumber { get; set; }

        [DataMember]
        public string CallerName { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public List<int> EmployeeI3Ds { get; set; }
    }
}
