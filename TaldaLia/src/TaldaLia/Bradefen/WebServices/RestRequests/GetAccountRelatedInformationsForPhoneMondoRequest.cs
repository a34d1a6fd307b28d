/*
 * Gives a phone number and an optional contact person key for an account information lookup.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetAccountRelatedInformationsForPhoneMondoRequest
    {
        [DataMember]
        public string PhoneNumber { get; set; }
        [DataMember]
        public int? ContactPersonI3D { get; set; }
    }
}
