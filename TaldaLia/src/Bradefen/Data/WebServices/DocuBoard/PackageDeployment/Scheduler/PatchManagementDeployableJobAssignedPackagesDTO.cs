/*
 * Records one package assigned to a deployable job, with its status and the result of the service
 * connector's download. The package and the version each appear as two nullable ids, a PortalI3D
 * form and a plain I3D form. The download flag is nullable, so it can be unset as well as true or
 * false.
 */
using System.Runtime.Serialization;
using Bradefen.Common;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler
{
    [DataContract]
    public class PatchManagementDeployableJobAssignedPackagesDTO : BaseDTO
    {
        [DataMember]
        public int JobI3D { get; set; }
        [DataMember]
        public int? VersionPortalI3D { get; set; }
        [DataMember]
        public int? PackagePortalI3D { get; set; }
        [DataMember]
        public StatusType Status { get; set; }
        [DataMember]
        public bool? ServiceConnectorDownloadSuccessful { get; set; }
        /// <summary>
        /// Text that goes with ServiceConnectorDownloadSuccessful.
        /// </summary>
        [DataMember]
        public string ServiceConnectorDownloadErrorMessage { get; set; }
        [DataMember]
        public int? VersionI3D { get; set; }
        [DataMember]
        public int? PackageI3D { get; set; }
    }

}
