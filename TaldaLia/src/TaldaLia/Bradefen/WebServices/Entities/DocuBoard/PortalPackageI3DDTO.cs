#if NET

using System.Text.Json.Serialization;

#endif

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard
{
#if NET

    public class PortalPackageI3DDTO : BaseDTO
    {
        [JsonPropertyName("PortalI3D")]
        public int? PortalI3D { get; set; }
    }

#else

	[DataContract]
    public class PortalPackageI3DDTO : BaseDTO
    {
        [DataMember]
        public int? PortalI3D { get; set; }
    }

#endif
}
