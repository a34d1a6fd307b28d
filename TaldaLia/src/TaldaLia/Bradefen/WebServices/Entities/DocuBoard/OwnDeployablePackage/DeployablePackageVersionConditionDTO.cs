using Bradefen.Interfaces.DocuBoard.PackageDeployment;

#if NET

using System.Text.Json.Serialization;

#endif

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.OwnDeployablePackage
{
#if NET

    public class DeployablePackageVersionConditionDTO : BaseDTO
    {
        [JsonPropertyName("PackageVersionI3D")]
        public int? PackageVersionI3D { get; set; }

        [JsonPropertyName("PackageStepI3D")]
        public int? PackageStepI3D { get; set; }

        [JsonPropertyName("OSVersions")]
        public DeployablePackageOSVersion OSVersions { get; set; }

        [JsonPropertyName("Architecture")]
        public DeployableVersionArchitecture Architecture { get; set; }

        [JsonPropertyName("PowershellVersions")]
        public DeployablePackagePSVersion PowershellVersions { get; set; }

        [JsonPropertyName("FileState")]
        public DeployablePackageConditionState FileState { get; set; }

        [JsonPropertyName("FilePath")]
        public string FilePath { get; set; }

        [JsonPropertyName("RegistryState")]
        public DeployablePackageConditionState RegistryState { get; set; }

        [JsonPropertyName("RegistryPath")]
        public string RegistryPath { get; set; }
    }

#else

	[DataContract]
    public class DeployablePackageVersionConditionDTO : BaseDTO
    {
        [DataMember]
        public int? PackageVersionI3D { get; set; }

        [DataMember]
        public int? PackageStepI3D { get; set; }

        [DataMember]
        public DeployablePackageOSVersion OSVersions { get; set; }

        [DataMember]
        public DeployableVersionArchitecture Architecture { get; set; }

        [DataMember]
        public DeployablePackagePSVersion PowershellVersions { get; set; }

        [DataMember]
        public DeployablePackageConditionState FileState { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public DeployablePackageConditionState RegistryState { get; set; }

        [DataMember]
        public string RegistryPath { get; set; }
    }

#endif
}
