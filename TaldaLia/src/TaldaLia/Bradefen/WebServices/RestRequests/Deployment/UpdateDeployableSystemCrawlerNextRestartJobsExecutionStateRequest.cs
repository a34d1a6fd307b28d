/*
 * Data contract that pairs a list of next-restart job I3D values with one NewExecutionState, so
 * the whole list shares a single target state in one request.
 */
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.Deployment;

[DataContract(Name = nameof(UpdateDeployableSystemCrawlerNextRestartJobsExecutionStateRequest))]
public class UpdateDeployableSystemCrawlerNextRestartJobsExecutionStateRequest
{
    [DataMember]
    public List<int> DeployableSystemCrawlerNextRestartJobI3Ds { get; set; }
    [DataMember]
    public DeployableSystemCrawlerNextRestartJobExecutionState NewExecutionState { get; set; }
}
