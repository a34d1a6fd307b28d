using Bradefen.Data.WebServices.DocuBoard;

#if NET

using System.Text.Json.Serialization;

#else

using System.Runtime.Serialization;

#endif

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.OwnDeployablePackage
{
#if NET

    public class OwnDeployablePackageVersionDTO
    {
        [JsonPropertyName("Version")]
        public DeployablePackageVersionDTO Version { get; set; }

        [JsonPropertyName("File")]
        public byte[] File { get; set; }
    }

#else

	[DataContract]
    public class OwnDeployablePackageVersionDTO
    {
        [DataMember]
        public DeployablePackageVersionDTO Version { get; set; }

        [DataMember]
        public byte[] File { get; set; }
    }

#endif
}
