/*
 * Report task management action holding a customer, the reports, the mail recipients, and the mail
 * subject and body. The body is stored as RTF text.
 */
using Bradefen.Data.WebServices.Sales.Customers;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
    [DataContract]
    public class TaskManagementReportActionDTO : TaskManagementActionDTO
    {
        [DataMember]
        public CustomerPreviewDTO Customer { get; set; }

        [DataMember]
        public List<TaskManagementActionReportDTO> Reports { get; set; }

        [DataMember]
        public List<TaskManagementActionCustomerMailRecipientDTO> MailReceiver { get; set; }

        [DataMember]
        public string MailSubject { get; set; }

        [DataMember]
        public string MailBodyAsRtf { get; set; }

        /// <summary>
        /// A plain flag; its effect on how the mails are sent is decided by the code that reads
        /// this object.
        /// </summary>
        [DataMember]
        public bool SendSeparateEmails { get; set; }
    }
}
