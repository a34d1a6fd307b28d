/*
 * Carries criteria for selecting assigned WinGet package records as a data-contract message,
 * holding lists of I3D values for each key and an optional status.
 */
using Bradefen.Common;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler.WinGet.Filter
{
    [DataContract]
    public class PatchManagementWinGetAssignedPackageFilter
    {
        [DataMember]
        public List<int> I3D { get; set; }
        
        [DataMember]
        public List<int> PackageI3D { get; set; }

        [DataMember]
        public List<int> VersionI3D { get; set; }

        [DataMember]
        public List<int> JobI3D { get; set; }

        /// <summary>
        /// This is nullable, so a message can leave the status unset.
        /// </summary>
        [DataMember]
        public StatusType? Status { get; set; }
    }
}
