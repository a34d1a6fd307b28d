using Bradefen.Interfaces.DocuBoard.PackageDeployment;

#if NET

using System.Text.Json.Serialization;

#else

using System.Runtime.Serialization;

#endif

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.OwnDeployablePackage
{
#if NET

    public class DeployablePackageVersionStepDTO : BaseDTO
    {
        [JsonPropertyName("StepName")]
        public string StepName { get; set; }

        [JsonPropertyName("PackageVersionI3D")]
        public int PackageVersionI3D { get; set; }

        [JsonPropertyName("StepOrder")]
        public int StepOrder { get; set; }

        [JsonPropertyName("StepKind")]
        public DeployablePackageStepKind StepKind { get; set; }

        [JsonPropertyName("StepJson")]
        public string StepJson { get; set; }

        [JsonPropertyName("Condition")]
        public DeployablePackageVersionConditionDTO Condition { get; set; }
    }

#else

	[DataContract]
    public class DeployablePackageVersionStepDTO : BaseDTO
    {
        [DataMember]
        public string StepName { get; set; }

        [DataMember]
        public int PackageVersionI3D { get; set; }

        [DataMember]
        public int StepOrder { get; set; }

        [DataMember]
        public DeployablePackageStepKind StepKind { get; set; }

        [DataMember]
        public string StepJson { get; set; }

        [DataMember]
        public DeployablePackageVersionConditionDTO Condition { get; set; }
    }

#endif
}
