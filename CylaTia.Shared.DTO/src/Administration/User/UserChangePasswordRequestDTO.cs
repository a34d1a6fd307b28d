/*
 * Carries a password and its repetition; this type does not compare the two values itself.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.User
{
    [DataContract]
    public class UserChangePasswordRequestDTO
    {
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string RepeatPassword { get; set; }
    }
}
