/*
 * Carries a token and a comment text for a receipt web log entry.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateReceiptWebLogRequest
    {
        [DataMember]
        public string Token { get; set; }
        [DataMember]
        public string LogComment { get; set; }
    }
}
