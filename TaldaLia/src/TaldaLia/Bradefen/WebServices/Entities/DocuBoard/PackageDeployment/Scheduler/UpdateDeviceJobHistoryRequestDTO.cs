#if NET

using System.Text.Json.Serialization;

#else

using System.Runtime.Serialization;

#endif

using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler
{
#if NET

    public class UpdateDeviceJobHistoryRequestDTO
    {
        [JsonPropertyName("JobI3D")]
        public int JobI3D { get; set; }

        [JsonPropertyName("DeviceI3D")]
        public int DeviceI3D { get; set; }

        [JsonPropertyName("DeployableJobHistory")]
        public PatchManagementDeployableJobInstallationHistoryDTO DeployableJobHistory { get; set; }
    }

#else

	[DataContract]
    public class UpdateDeviceJobHistoryRequestDTO
    {
        [DataMember]
        public int JobI3D { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public PatchManagementDeployableJobInstallationHistoryDTO DeployableJobHistory { get; set; }
    }

#endif
}
