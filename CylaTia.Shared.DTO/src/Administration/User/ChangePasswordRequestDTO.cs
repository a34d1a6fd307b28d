/*
 * Carries a single new password for a password change.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.User
{
    [DataContract]
    public class ChangePasswordRequestDTO
    {
        [DataMember]
        public string NewPassword { get; set; }
    }
}
