/*
 * Gathers criteria for selecting restart jobs: lists of job, customer and device ids, a cutoff
 * date and a set of execution states. Unlike the DTOs beside it, it has no base class. No list has
 * an initializer, so each is null until it is assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment
{
    [DataContract]
    public class DeployableSystemCrawlerNextRestartJobFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
        [DataMember]
        public List<int> CustomerI3Ds { get; set; }
        [DataMember]
        public List<int> DeviceI3Ds { get; set; }
        [DataMember]
        public DateTime? JobsNewerThan { get; set; }
        [DataMember]
        public List<DeployableSystemCrawlerNextRestartJobExecutionState> ExecutionStates { get; set; }
    }
}
