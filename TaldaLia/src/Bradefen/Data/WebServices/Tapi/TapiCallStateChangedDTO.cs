/*
 * State-change notice for the call keyed by CallGuid. It carries both PreviousState and NewState,
 * the Time of the change, and the EmployeeI3Ds it is addressed to.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class TapiCallStateChangedDTO
    {
        [DataMember]
        public IList<int> EmployeeI3Ds { get; set; }

        [DataMember]
        public Guid CallGuid { get; set; }

        [DataMember]
        public TapiCallState PreviousState { get; set; }

        [DataMember]
        public TapiCallState NewState { get; set; }

        [DataMember]
        public DateTime Time { get; set; }
    }
}
