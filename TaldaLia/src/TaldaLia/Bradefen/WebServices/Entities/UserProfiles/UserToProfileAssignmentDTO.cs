/*
 * Links a user id to a profile id, with a flag for web account users, as a BaseDTO data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.UserProfiles
{
    [DataContract]
    public class UserToProfileAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int UserI3D { get; set; }

        [DataMember]
        public bool IsWebAccountUser { get; set; }

        [DataMember]
        public int ProfileI3D { get; set; }
    }
}
