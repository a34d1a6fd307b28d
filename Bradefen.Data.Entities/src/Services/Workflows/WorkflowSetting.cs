/*
 * Per-employee workflow mail settings. They store entry and store IDs, a date filter with a day
 * count, and plain-text body display. They also cover auto-refresh with an interval in minutes,
 * automatic workflow execution, and customer detection by contact email or by email domain.
 */
namespace Bradefen.Data.Entities.Services.Workflows
{
    public class WorkflowSetting : BaseEntity
    {
        public int EmployeeI3D { get; set; }

        public string OutlookEntryID { get; set; }

        public string OutlookStoreID { get; set; }

        public bool IsDateFilterActive { get; set; }

        public int ShowMailsFromLastDays { get; set; }

        public bool DisplayBodyAsPlainText { get; set; }

        public int Status { get; set; }

        public bool IsAutoRefreshActive { get; set; }

        public int AutoRefreshIntervalInMinutes { get; set; }

        public bool IsAutomaticWorkflowExecutionActive { get; set; }

        public bool CustomerDetectionOverContactEMail1 { get; set; }

        public bool CustomerDetectionOverContactEMail2 { get; set; }

        /// <summary>
        /// An int setting kept beside the two bool flags for contact email 1 and 2.
        /// </summary>
        public int CustomerDetectionOverContactEMail { get; set; }

        public bool IsCustomerDetectionOverEMailDomainActive { get; set; }
    }
}
