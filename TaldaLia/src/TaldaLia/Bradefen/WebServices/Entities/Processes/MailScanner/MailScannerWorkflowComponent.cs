/*
 * Data-contract component for a mail scanner workflow. It holds the same filter, ticket, mail and
 * assignment settings as MailScannerWorkflowStepDTO, and adds a Guid, a Title and an X/Y position.
 * Its Type is a WorkflowComponentType enum, while the step's Type is a string.
 * MailScannerWorkflowConnection links two components through Guid-typed source and destination
 * fields. Nothing here initialises Conditions, so it is null unless set.
 */
using Bradefen.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
    [DataContract]
    public class MailScannerWorkflowComponent : BaseDTO
    {
        /// <summary>
        /// Matches the Guid type of SourceGuid and DestinationGuid on
        /// MailScannerWorkflowConnection.
        /// </summary>
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public WorkflowComponentType Type { get; set; }

        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Position and size are doubles, so fractional layout coordinates survive serialisation.
        /// </summary>
        [DataMember]
        public double PositionX { get; set; }

        [DataMember]
        public double PositionY { get; set; }

        [DataMember]
        public double Width { get; set; }

        [DataMember]
        public double Height { get; set; }

        /// <summary>
        /// Both bounds are nullable, so either side of the date range can be left open.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public string TicketKeywords { get; set; }

        [DataMember]
        public bool SearchInSubject { get; set; }

        [DataMember]
        public bool SearchInBody { get; set; }

        [DataMember]
        public string HiddenTag { get; set; }

        /// <summary>
        /// The id fields are nullable, so "not set" is distinct from an id of 0.
        /// </summary>
        [DataMember]
        public int? EmployeeI3D { get; set; }

        [DataMember]
        public int? DepartmentI3D { get; set; }

        [DataMember]
        public int? ResponsiblePersonI3D { get; set; }

        [DataMember]
        public int? HelpdeskPriorityI3D { get; set; }

        [DataMember]
        public int? HelpdeskTypeI3D { get; set; }

        [DataMember]
        public int? HelpdeskStateI3D { get; set; }

        [DataMember]
        public int? MainCategoryI3D { get; set; }

        [DataMember]
        public int? SubCategory1I3D { get; set; }

        [DataMember]
        public int? SubCategory2I3D { get; set; }

        /// <summary>
        /// Each entry is a Type and Value pair. A null list and an empty list are different states
        /// on the wire.
        /// </summary>
        [DataMember]
        public IList<WorkflowCondition> Conditions { get; set; }

        [DataMember]
        public bool IdentifyCustomerByDomain { get; set; }

        /// <summary>
        /// A single string, not a list; any splitting into domains happens outside this DTO.
        /// </summary>
        [DataMember]
        public string ExcludedDomains { get; set; }

        [DataMember]
        public string TextTemplate1 { get; set; }

        [DataMember]
        public string TextTemplate2 { get; set; }

        [DataMember]
        public string TextTemplate3 { get; set; }

        [DataMember]
        public string MailFrom { get; set; }

        [DataMember]
        public string MailTo { get; set; }

        [DataMember]
        public string MailCC { get; set; }

        [DataMember]
        public string MailBCC { get; set; }

        [DataMember]
        public int? RedirectToWorkflowI3D { get; set; }

        [DataMember]
        public string MailFolder { get; set; }

        [DataMember]
        public ContractActionType ContractAction { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }

        [DataMember]
        public int? CustomIntValue1 { get; set; }
    }
}
