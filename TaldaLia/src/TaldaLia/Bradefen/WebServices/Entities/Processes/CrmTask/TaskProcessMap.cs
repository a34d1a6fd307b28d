/*
 * Builds the process map for TaskProcessDTO. The base constructor receives
 * WorkflowProcessKind.CampaignProcess, and the body then registers the task step DTO types this
 * process accepts. Each step type has its own ProcessStepMap that supplies a default name and
 * property ids.
 */
using Bradefen.Data.Entities.Services.Workflows;
using TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps;
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask
{
    public class TaskProcessMap : ProcessMap<TaskProcessDTO>, INoGeneralDesicionStandardTool
    {
        public TaskProcessMap() : base(WorkflowProcessKind.CampaignProcess)
        {
            // One AddStep call per step DTO type, eight in all. A step type left out of this list
            // is not registered with this map.
            AddStep<TaskProcessMultipleChoiceStepDTO>();
            AddStep<TaskProcessAppointmentStepDTO>();
            AddStep<TaskProcessCreateHelpdeskStepDTO>();
            AddStep<TaskProcessCreateOfferStepDTO>();
            AddStep<TaskProcessPhoneCallStepDTO>();
            AddStep<TaskProcessSendMailStepDTO>();
            AddStep<TaskProcessCreateOrderStepDTO>();
            AddStep<TaskProcessEndCampaignProcessStepDTO>();
        }
    }
}
