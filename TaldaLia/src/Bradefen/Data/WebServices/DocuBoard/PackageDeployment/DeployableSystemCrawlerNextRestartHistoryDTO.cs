/*
 * Carries one history entry of a restart job over the service contract: the owning job, its
 * creation time, a free-text message and a status.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment
{
    /// <summary>
    /// One history entry of a restart job of a device's crawler.
    /// </summary>
    [DataContract]
    public class DeployableSystemCrawlerNextRestartHistoryDTO : BaseDTO
    {
        /// <summary>
        /// Owning job's key; DeployableSystemCrawlerNextRestartHistoryFilter selects entries by
        /// these keys through NextRestartJobI3Ds.
        /// </summary>
        [DataMember]
        public int NextRestartJobI3D { get; set; }

        [DataMember]
        public DateTime CreatedDate { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public DeployableSystemCrawlerNextRestartHistoryStatus Status { get; set; }
    }
}
