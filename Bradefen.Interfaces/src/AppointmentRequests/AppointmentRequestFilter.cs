/*
 * Serializable filter for appointment requests by I3D lists, employee I3Ds, a single Guid, active
 * state, and linked object kind and I3Ds. The Guid, active flag and object kind are nullable, so
 * each can be left unset.
 */
namespace Bradefen.Interfaces.AppointmentRequests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AppointmentRequestFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> EmployeeI3Ds { get; set; }

        [DataMember]
        public Guid? Guid { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public List<int> ObjectI3Ds { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }
    }
}
