/*
 * Data-contract process DTO that adds one id, CampaignTaskProcssI3D, to the fields inherited from
 * ProcessDTO.
 */
using Bradefen.Data.Entities.Services.Workflows;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Processes.CrmTask
{
    [DataContract]
    public class TaskProcessDTO : ProcessDTO
    {
        [DataMember]
        public int CampaignTaskProcssI3D { get; set; }
    }
}
