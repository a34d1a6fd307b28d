/*
 * Serializable timer on a ticket with internal and external notes, progress, employee, start and
 * stop times, and a flag separating planned entries from real-time ones.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects
{
    [DataContract]
    public class TicketProjectTimerDTO : BaseDTO
    {
        [DataMember]
        public string InternalNote { get; set; }
        [DataMember]
        public string ExternalNote { get; set; }
        [DataMember]
        public int HelpdeskI3D { get; set; }
        [DataMember]
        public int ProgressInPercent { get; set; }
        /// <summary>
        /// Start and Stop are not nullable, so a value left unset arrives as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        public DateTime Start { get; set; }
        [DataMember]
        public DateTime Stop { get; set; }
        /// <summary>
        /// True = planned timer, false = real time timer
        /// </summary>
        [DataMember]
        public bool IsPlanned { get; set; }
        [DataMember]
        public int EmployeeI3D { get; set; }
    }
}
