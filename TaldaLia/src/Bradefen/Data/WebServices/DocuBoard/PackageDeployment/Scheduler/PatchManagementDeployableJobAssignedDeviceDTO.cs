/*
 * Records one device assigned to a running job: the job and device ids, the device's host name or
 * IP as text, whether all its installations finished, and a StatusType.
 */
using System.Runtime.Serialization;
using Bradefen.Common;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler
{
    [DataContract]
    public class PatchManagementDeployableJobAssignedDeviceDTO : BaseDTO
    {
        [DataMember]
        public int RunningJobI3D { get; set; }
        [DataMember]
        public int DeviceI3D { get; set; }
        [DataMember]
        public string DeviceHostnameOrIp { get; set; }
        [DataMember]
        public bool AllInstallationsFinished { get; set; }
        [DataMember]
        public StatusType Status { get; set; }
    }
}
