/*
 * Describes one assigned WinGet package for data-contract serialization, pairing a job with a
 * package version and its status.
 */
using Bradefen.Common;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet
{
    [DataContract]
    public class PatchManagementWinGetAssignedPackageDTO : BaseDTO
    {
        [DataMember]
        public int JobI3D { get; set; }
        
        /// <summary>
        /// Unlike the filter's Status, this is not nullable, so every record carries a value.
        /// </summary>
        [DataMember]
        public StatusType Status { get; set; }

        [DataMember]
        public int PackageI3D { get; set; }

        [DataMember]
        public int VersionI3D { get; set; }
    }
}
