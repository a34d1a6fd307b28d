/*
 * Process map for MailScannerWorkflowProcessDTO. The base receives
 * WorkflowProcessKind.MailScanner, and the body registers exactly one step type,
 * MailScannerWorkflowStepDTO.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.MailScanner
{
    public class MailScannerWorkflowProcessMap : ProcessMap<MailScannerWorkflowProcessDTO>
    {
        public MailScannerWorkflowProcessMap() : base(WorkflowProcessKind.MailScanner)
        {
            AddStep<MailScannerWorkflowStepDTO>();
        }
    }
}
