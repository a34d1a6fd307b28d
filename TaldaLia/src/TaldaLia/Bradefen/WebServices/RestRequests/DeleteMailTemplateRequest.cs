/*
 * Names the mail template to delete by its I3D.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class DeleteMailTemplateRequest
    {
        [DataMember]
        public int MailTemplateI3D { get; set; }
    }
}
