/*
 * One profile setting as a data contract: its source and type enums, a target and value both held
 * as strings, and the int UserProfileI3D of its profile.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.UserProfiles
{
    [DataContract]
    public class UserProfileSettingDTO : BaseDTO
    {
        [DataMember]
        public UserProfileSettingSource Source { get; set; }

        [DataMember]
        public UserProfileSettingType Type { get; set; }

        [DataMember]
        public string Target { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public int UserProfileI3D { get; set; }
    }
}
