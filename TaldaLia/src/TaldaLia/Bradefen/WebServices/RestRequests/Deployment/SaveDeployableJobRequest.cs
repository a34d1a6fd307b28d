/*
 * Data contract that sends one PatchManagementDeployableJobDTO together with its list of
 * MonConditionalAssignmentDTO entries, so the job and its conditional assignments travel in a
 * single request.
 */
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Deployment;

[DataContract(Name = nameof(SaveDeployableJobRequest))]
public class SaveDeployableJobRequest
{
    [DataMember]
    public PatchManagementDeployableJobDTO Job { get; set; }
    [DataMember]
    public List<MonConditionalAssignmentDTO> ConditionalAssignments { get; set; }
}
