/*
 * Names a user by SID string and gives the new password to set for that user.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.User
{
    [DataContract]
    public class ResetUserPasswordRequestDTO
    {
        [DataMember]
        public string UserSid { get; set; }
        [DataMember]
        public string NewPassword { get; set; }
    }
}
