/*
 * Marks the end of a campaign task process. The step has no properties beyond those of
 * ProcessStepDTO and only fixes its Kind.
 */
using Bradefen.Data.Entities.Services.Workflows;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps
{
    public class TaskProcessEndCampaignProcessStepDTO : ProcessStepDTO
    {
        public TaskProcessEndCampaignProcessStepDTO()
        {
            Kind = WorkflowShapeKind.TaskProcessEndCampaignProcess;
        }
    }
}
