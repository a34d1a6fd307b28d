using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.Data.WebServices.DocuBoard
{
    /// <summary>
    /// Transfer form of one package installation on a device (by I3D or by host name / IP).
    /// </summary>
    [DataContract]
    public class DeploymentInstallationHistoryDTO : BaseDTO
    {
        [DataMember]
        public int InstalledByEmployeeI3D { get; set; }

        [DataMember]
        public DateTime InstallDate { get; set; }

        [DataMember]
        public int VersionPortalI3D { get; set; }

        [DataMember]
        public string DeviceHostnameOrIp { get; set; }

        [DataMember]
        public int? DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public DeploymentInstallationHistoryKind InstallationKind { get; set; }
    }
}
