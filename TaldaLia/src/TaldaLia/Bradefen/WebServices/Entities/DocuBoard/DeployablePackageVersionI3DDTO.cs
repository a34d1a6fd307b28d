#if NET

using System.Text.Json.Serialization;

#endif

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard
{
#if NET

    public class DeployablePackageVersionI3DDTO : BaseDTO
    {
        [JsonPropertyName("PortalI3D")]
        public int? PortalI3D { get; set; }

        [JsonPropertyName("PackageI3D")]
        public int PackageI3D { get; set; }
    }

#else

	[DataContract]
    public class DeployablePackageVersionI3DDTO : BaseDTO
    {
        [DataMember]
        public int? PortalI3D { get; set; }

        [DataMember]
        public int PackageI3D { get; set; }
    }

#endif
}
