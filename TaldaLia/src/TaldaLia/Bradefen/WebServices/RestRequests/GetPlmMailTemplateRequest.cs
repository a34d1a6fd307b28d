/*
 * Request body pairing an information I3D with an email type from the mailings entities namespace.
 */
using TaldaLia.Bradefen.WebServices.Entities.Mailings;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetPlmMailTemplateRequest
    {
        [DataMember]
        public int InformationI3D { get; set; }
        [DataMember]
        public EmailType EmailType { get; set; }
    }
}
