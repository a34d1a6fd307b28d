/*
 * Serializable reply to an appointment request, identified by its Guid, with an optional accepted
 * proposal I3D and a message.
 */
namespace Bradefen.Interfaces.AppointmentRequests
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class AppointmentRequestReply
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public int? AcceptedProposalI3D { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
