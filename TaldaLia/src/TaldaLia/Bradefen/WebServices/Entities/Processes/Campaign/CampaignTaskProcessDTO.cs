/*
 * Pairs a campaign task process contract, holding a campaign reference and its properties, with
 * the map that binds it to a workflow process kind.
 */
using TaldaLia.Bradefen.WebServices.Entities.Processes.Mapping;
using Bradefen.Data.Entities.Services.Workflows;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.Campaign
{
    [DataContract]
    public class CampaignTaskProcessDTO : ProcessDTO
    {
        [DataMember]
        public int CampaignI3D { get; set; }

        [DataMember]
        public CampaignProcessPropertiesDTO Properties { get; set; }
    }

    public class CampaignTaskProcessMap : ProcessMap<CampaignTaskProcessDTO>
    {
        /// <summary>
        /// The base constructor fixes the kind as a task process, and AddStep registers the
        /// campaign task step type with this map.
        /// </summary>
        public CampaignTaskProcessMap() : base(WorkflowProcessKind.TaskProcess)
        {
            AddStep<Steps.CampaignProcessTaskStepDTO>();
        }
    }
}
