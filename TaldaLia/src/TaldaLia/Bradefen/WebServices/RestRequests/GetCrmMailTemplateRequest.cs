/*
 * Names a CRM activity and a default recipient address for building its mail template.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetCrmMailTemplateRequest
    {
        [DataMember]
        public int ActivityI3D { get; set; }
        [DataMember]
        public string DefaultMailRecipientAddress { get; set; }
    }
}
