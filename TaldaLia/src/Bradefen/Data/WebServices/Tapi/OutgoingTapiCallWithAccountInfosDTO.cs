/*
 * Pairs an outgoing call with the phone information of the related account. Each part is a
 * separate reference and may be null.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Tapi
{
    [DataContract]
    public class OutgoingTapiCallWithAccountInfosDTO
    {
        [DataMember]
        public OutgoingTapiCallDTO OutgoingTapiCall { get; set; }

        [DataMember]
        public AccountRelatedPhoneMondoInformationDTO AccountRelatedInformation { get; set; }
    }
}
