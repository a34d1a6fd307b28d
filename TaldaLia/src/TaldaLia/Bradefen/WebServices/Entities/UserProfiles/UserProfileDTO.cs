/*
 * Describes a user profile as a data contract on BaseDTO: name, image bytes, flags for global, web
 * account and per-user standard use, a user id, and whether it belongs to the current user.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.UserProfiles
{
    [DataContract]
    public class UserProfileDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public byte[] Image { get; set; }

        [DataMember]
        public bool IsGlobal { get; set; }

        [DataMember]
        public bool IsWebAccount { get; set; }

        [DataMember]
        public int UserI3D { get; set; }

        [DataMember]
        public bool IsStandardForUser { get; set; }

        [DataMember]
        public bool BelongsToCurrentUser { get; set; }
    }
}
