/*
 * Data-contract step that holds a whole mail scanner configuration: a date window, keyword search
 * in subject and/or body, ticket classification ids, customer matching by domain, three text
 * templates, mail addresses, a redirect target, a mail folder, a contract action, an object kind
 * and a list of conditions. The constructor only sets Kind to MailScanner.
 * MailScannerWorkflowStepMap pairs each of the 33 properties declared here with an id from 0 to
 * 32.
 */
using Bradefen.Data.Entities.Services.Workflows;
using Bradefen.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
    [DataContract]
    public class MailScannerWorkflowStepDTO : ProcessStepDTO
    {
        /// <summary>
        /// A string here, whereas MailScannerWorkflowComponent uses the WorkflowComponentType enum
        /// for the same name.
        /// </summary>
        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public double Width { get; set; }

        [DataMember]
        public double Height { get; set; }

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
        /// Nullable ids leave each ticket attribute unset rather than forcing 0. The declaration
        /// order here differs from the id order in the step map.
        /// </summary>
        [DataMember]
        public int? HelpdeskTypeI3D { get; set; }

        [DataMember]
        public int? HelpdeskPriorityI3D { get; set; }

        [DataMember]
        public int? HelpdeskStateI3D { get; set; }

        [DataMember]
        public int? MainCategoryI3D { get; set; }

        [DataMember]
        public int? SubCategory1I3D { get; set; }

        [DataMember]
        public int? SubCategory2I3D { get; set; }

        [DataMember]
        public bool IdentifyCustomerByDomain { get; set; }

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

        /// <summary>
        /// Not initialised, so it stays null until assigned or deserialised.
        /// </summary>
        [DataMember]
        public IList<WorkflowCondition> Conditions { get; set; }

        [DataMember]
        public int? CustomIntValue1 { get; set; }

        [DataMember]
        public int? EmployeeI3D { get; set; }

        [DataMember]
        public int? DepartmentI3D { get; set; }

        [DataMember]
        public int? ResponsiblePersonI3D { get; set; }

        public MailScannerWorkflowStepDTO()
        {
            // With DataContractSerializer, which skips constructors, Kind comes from the payload
            // rather than from this line.
            Kind = WorkflowShapeKind.MailScanner;
        }
    }
}
