#if NET

using System.Text.Json.Serialization;

#else

using System.Runtime.Serialization;

#endif

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler
{
#if NET
    public class PatchManagementDeployableJobAssignedPackageNamesDTO
    {
        [JsonPropertyName("JobI3D")]
        public int JobI3D { get; set; }

        [JsonPropertyName("PackageName")]
        public string PackageName { get; set; }
    }

#else
	[DataContract]
    public class PatchManagementDeployableJobAssignedPackageNamesDTO
    {
        [DataMember]
        public int JobI3D { get; set; }

        [DataMember]
        public string PackageName { get; set; }
    }
#endif
}
