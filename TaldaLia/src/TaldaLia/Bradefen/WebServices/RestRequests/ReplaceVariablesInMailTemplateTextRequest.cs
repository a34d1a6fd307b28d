/*
 * Request body pairing a mail template I3D with a contact person I3D, both plain ints.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class ReplaceVariablesInMailTemplateTextRequest
    {
        [DataMember]
        public int MailTemplateI3D { get; set; }
        [DataMember]
        public int ContactPersonI3D { get; set; }
    }
}
