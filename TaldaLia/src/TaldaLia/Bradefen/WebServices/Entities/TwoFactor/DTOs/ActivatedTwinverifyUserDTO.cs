/*
 * Describes one activated Twinverify user as a data contract built on BaseLongDTO, with names,
 * contact data, SID, UPN, a customer id and three realm strings. ActivatedTwinverifyUserFilter has
 * id lists that line up with UserSid and CustomerI3D here.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.TwoFactor.DTOs
{
    [DataContract]
    public class ActivatedTwinverifyUserDTO : BaseLongDTO
    {
        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// Nullable bools: null means no value was sent, which is not the same as false.
        /// </summary>
        [DataMember]
        public bool? IsWorkgroupUser { get; set; }

        [DataMember]
        public bool? IsPushEnabled { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string UserSid { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public string UPN { get; set; }

        [DataMember]
        public string AccountRealm { get; set; }

        [DataMember]
        public string CustomerRealm { get; set; }

        [DataMember]
        public string SpecialRealm { get; set; }
    }
}
