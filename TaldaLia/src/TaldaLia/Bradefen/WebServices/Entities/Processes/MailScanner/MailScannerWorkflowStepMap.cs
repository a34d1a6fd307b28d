/*
 * Pairs every property declared in MailScannerWorkflowStepDTO with a numeric id and names new
 * steps "Mailscanner". The numbers are written inline rather than as named constants.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;
using System.Linq.Expressions;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
    public class MailScannerWorkflowStepMap : ProcessStepMap<MailScannerWorkflowStepDTO>
    {
        public override string DefaultName { get => "Mailscanner"; }

        public MailScannerWorkflowStepMap()
        {
            // Set before the Add calls; this is the only map shown that sets NoUiMapping.
            NoUiMapping = true;

            // Ids run from 0 to 32 without gaps, one per property. The next free id for a new
            // property is 33.
            Add(0, f => f.Type);
            Add(1, f => f.Width);
            Add(2, f => f.Height);
            Add(3, f => f.FromDate);
            Add(4, f => f.ToDate);
            Add(5, f => f.TicketKeywords);
            Add(6, f => f.SearchInSubject);
            Add(7, f => f.SearchInBody);
            Add(8, f => f.HiddenTag);
            Add(9, f => f.HelpdeskTypeI3D);
            Add(10, f => f.HelpdeskStateI3D);
            Add(11, f => f.MainCategoryI3D);
            Add(12, f => f.SubCategory1I3D);
            Add(13, f => f.SubCategory2I3D);
            Add(14, f => f.IdentifyCustomerByDomain);
            Add(15, f => f.ExcludedDomains);
            Add(16, f => f.TextTemplate1);
            Add(17, f => f.TextTemplate2);
            Add(18, f => f.TextTemplate3);
            Add(19, f => f.MailFrom);
            Add(20, f => f.MailTo);
            Add(21, f => f.MailCC);
            Add(22, f => f.MailBCC);
            Add(23, f => f.RedirectToWorkflowI3D);
            Add(24, f => f.MailFolder);
            Add(25, f => f.Conditions);
            Add(26, f => f.ContractAction);
            // HelpdeskPriorityI3D is declared second among the helpdesk ids but gets 27, not a
            // number next to HelpdeskTypeI3D (9). The ids follow the order of these Add calls, not
            // the order of the DTO's declarations.
            Add(27, f => f.HelpdeskPriorityI3D);
            Add(28, f => f.CustomIntValue1);
            Add(29, f => f.EmployeeI3D);
            Add(30, f => f.DepartmentI3D);
            Add(31, f => f.ResponsiblePersonI3D);
            Add(32, f => f.ObjectKind);
        }
    }
}
