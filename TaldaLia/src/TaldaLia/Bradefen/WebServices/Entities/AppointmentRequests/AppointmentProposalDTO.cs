/*
 * One proposed appointment slot, tied to its request by AppointmentRequestI3D; EndDate is nullable
 * and AllDay is a separate flag, so a proposal can carry only a start date.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.AppointmentRequests
{
    [DataContract]
    public class AppointmentProposalDTO : BaseDTO
    {
        [DataMember]
        public string AppointmentId { get; set; }

        [DataMember]
        public int AppointmentRequestI3D { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public bool AllDay { get; set; }
    }
}
