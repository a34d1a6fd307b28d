/*
 * Serializable filter for appointment proposals, either by proposal I3Ds or by the I3Ds of their
 * appointment requests.
 */
namespace Bradefen.Interfaces.AppointmentRequests
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AppointmentProposalFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> AppointmentRequestI3Ds { get; set; }
    }
}
