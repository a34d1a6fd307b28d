/*
 * Describes one scheduled crawler restart job for a device. It names the package version it
 * targets, its execution state, the owning customer and device, who created it, and when.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment
{
    [DataContract]
    public class DeployableSystemCrawlerNextRestartJobDTO : BaseDTO
    {
        [DataMember]
        public string PackageVersionName { get; set; }
        [DataMember]
        public int PackageVersionPortalI3D { get; set; }
        /// <summary>
        /// The type is written fully qualified because the file has no using directive for its
        /// namespace.
        /// </summary>
        [DataMember]
        public Bradefen.Interfaces.DocuBoard.PackageDeployment.DeployableSystemCrawlerNextRestartJobExecutionState ExecutionState { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string DeviceShortName { get; set; }
        [DataMember]
        public int CreatedByAppUser { get; set; }
        /// <summary>
        /// Non-nullable, so an unset creation date serializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public System.DateTime CreatedDate { get; set; }
    }
}
