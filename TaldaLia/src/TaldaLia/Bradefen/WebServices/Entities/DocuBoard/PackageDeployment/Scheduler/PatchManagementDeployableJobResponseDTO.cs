#if NET

using System.Text.Json.Serialization;

#else

using System.Runtime.Serialization;

#endif

using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler
{
#if NET

    public class PatchManagementDeployableJobResponseDTO
    {
        [JsonPropertyName("Job")]
        public PatchManagementDeployableJobDTO Job { get; set; }

        [JsonPropertyName("Packages")]
        public List<DeployablePackageDTO> Packages { get; set; }

        [JsonPropertyName("Versions")]
        public List<DeployablePackageVersionDTO> Versions { get; set; }
    }

#else

	[DataContract]
    public class PatchManagementDeployableJobResponseDTO
    {
        [DataMember]
        public PatchManagementDeployableJobDTO Job { get; set; }

        [DataMember]
        public List<DeployablePackageDTO> Packages { get; set; }

        [DataMember]
        public List<DeployablePackageVersionDTO> Versions { get; set; }
    }

#endif
}
