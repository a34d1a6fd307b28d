/*
 * Carries one OTP string that confirms enabling OTP.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.User
{
    [DataContract]
    public class ConfirmEnableOTPRequestDTO
    {
        [DataMember]
        public string Otp { get; set; }
    }
}
