/*
 * Declines an online PDF document identified by Id and gives a free-text reason.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class DeclineOnlinePdfDocumentRequest
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Reason { get; set; }
    }
}
