#if NET

using System.Text.Json.Serialization;

#else

using System.Runtime.Serialization;

#endif

using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler
{
#if NET

    public class PatchManagementDeployableJobWithHistoryDTO
    {
        [JsonPropertyName("JobI3D")]
        public int JobI3D { get; set; }

        [JsonPropertyName("JobName")]
        public string JobName { get; set; }

        [JsonPropertyName("NeverEnds")]
        public bool NeverEnds { get; set; }

        [JsonPropertyName("VersionsAndInstallDates")]
        public IList<PatchManagentDeployableJobVersionAndInstallDateDTO> VersionsAndInstallDates { get; set; }
    }

#else

	[DataContract]
    public class PatchManagementDeployableJobWithHistoryDTO
    {
        [DataMember]
        public int JobI3D { get; set; }

        [DataMember]
        public string JobName { get; set; }

        [DataMember]
        public bool NeverEnds { get; set; }

        [DataMember]
        public IList<PatchManagentDeployableJobVersionAndInstallDateDTO> VersionsAndInstallDates { get; set; }
    }

#endif
}
