/*
 * Request body with an optional product family group I3D and an optional product family I3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetPLMLogsRequest
    {
        [DataMember]
        public int? ProductFamilyGroupI3D { get; set; }
        [DataMember]
        public int? ProductFamilyI3D { get; set; }
    }
}
