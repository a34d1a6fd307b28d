/*
 * Serialized per-employee workflow settings that carry an Outlook entry and store ID. They cover a
 * date filter, plain-text body display, status, auto refresh with an interval, automatic
 * execution, and customer detection by contact e-mail or e-mail domain.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;


namespace Bradefen.Data.WebServices.Services.Workflows
{
    [DataContract]
    [Serializable]
    public partial class WorkflowSettingDTO : BaseDTO
    {
        [DataMember]
        public int EmployeeI3D {
            get;
            set;
        }
        [DataMember]
        public string OutlookEntryID {
            get;
            set;
        }
        [DataMember]
        public string OutlookStoreID {
            get;
            set;
        }

        [DataMember]
        public bool IsDateFilterActive { get; set; }

        /// <summary>
        /// A plain int that defaults to 0, and it is sent whether or not IsDateFilterActive is set.
        /// </summary>
        [DataMember]
        public int ShowMailsFromLastDays { get; set; }

        [DataMember]
        public bool DisplayBodyAsPlainText { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public bool IsAutoRefreshActive { get; set; }

        [DataMember]
        public int AutoRefreshIntervalInMinutes { get; set; }

        [DataMember]
        public bool IsAutomaticWorkflowExecutionActive { get; set; }

        /// <summary>
        /// Two bool members and one int member describe contact e-mail detection side by side. All
        /// three are serialized, and nothing here relates them.
        /// </summary>
        [DataMember]
        public bool CustomerDetectionOverContactEMail1 { get; set; }

        [DataMember]
        public bool CustomerDetectionOverContactEMail2 { get; set; }

        [DataMember]
        public int CustomerDetectionOverContactEMail { get; set; }

        [DataMember]
        public bool IsCustomerDetectionOverEMailDomainActive { get; set; }
    }
}
