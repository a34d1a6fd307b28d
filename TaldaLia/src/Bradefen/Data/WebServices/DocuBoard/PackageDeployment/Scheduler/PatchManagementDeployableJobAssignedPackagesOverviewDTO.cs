/*
 * Extends the assigned-package record with VersionName and PackageName. It inherits every data
 * member of its base, and its own two need DataMember to be serialized.
 */
using System.Runtime.Serialization;
using Bradefen.Common;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler
{
    [DataContract]
    public class PatchManagementDeployableJobAssignedPackagesOverviewDTO : PatchManagementDeployableJobAssignedPackagesDTO
    {
        [DataMember]
        public string VersionName { get; set; }
        [DataMember]
        public string PackageName { get; set; }
    }
}
