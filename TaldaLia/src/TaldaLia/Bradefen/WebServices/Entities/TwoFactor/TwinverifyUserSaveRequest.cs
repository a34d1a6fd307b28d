/*
 * Request data for saving a Twinverify user: a string UniqueId, names, UPN, mail, customer id and
 * name, and a special realm. Member names differ from ActivatedTwinverifyUserDTO, such as Upn
 * versus UPN and Mail versus Email, so map them explicitly.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.TwoFactor
{
    [DataContract]
    public class TwinverifyUserSaveRequest
    {
        [DataMember]
        public string UniqueId { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Upn { get; set; }

        [DataMember]
        public string Mail { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string SpecialRealm { get; set; }
    }
}
