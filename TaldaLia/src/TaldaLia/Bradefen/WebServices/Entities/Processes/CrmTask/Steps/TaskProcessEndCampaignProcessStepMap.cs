/*
 * Names new campaign-process end steps "Kampagnen-Prozess-Ende". The empty constructor registers
 * no property ids because the step DTO declares none.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask.Steps
{
    public class TaskProcessEndCampaignProcessStepMap : ProcessStepMap<TaskProcessEndCampaignProcessStepDTO>
    {
        public override string DefaultName { get => "Kampagnen-Prozess-Ende"; }

        public TaskProcessEndCampaignProcessStepMap()
        {
        }
    }
}
