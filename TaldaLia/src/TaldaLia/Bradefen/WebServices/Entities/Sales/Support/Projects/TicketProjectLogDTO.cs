/*
 * Serializable ticket project log entry: project and optional task reference, creation date, event
 * type, caption, employee, integer log level and a metadata object.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.ProjectTicket;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects
{
    [DataContract]
    public class TicketProjectLogDTO : BaseDTO
    {
        [DataMember] public int TicketProjectI3D { get; set; }

        [DataMember] public int? TicketProjectTaskI3D { get; set; }

        [DataMember] public DateTime CreatedDate { get; set; }

        [DataMember] public TicketProjectLogEventType EventType { get; set; }

        [DataMember] public string Caption { get; set; }

        [DataMember] public int EmployeeI3D { get; set; }

        [DataMember] public int LogLevel { get; set; }

        /// <summary>
        /// Typed as the base metadata class; a TicketProjectLogProgressDataDTO stored here
        /// round-trips through DataContractSerializer only if that subtype is registered as a known
        /// type with the serializer.
        /// </summary>
        [DataMember] public TicketProjectLogMetaDataDTO MetaData { get; set; }
    }
}
