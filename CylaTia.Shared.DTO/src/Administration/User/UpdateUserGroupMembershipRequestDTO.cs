/*
 * Names a user by SID string and the groups by numeric long ids, not by group SIDs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.User
{
    [DataContract]
    public class UpdateUserGroupMembershipRequestDTO
    {
        [DataMember]
        public string UserSid { get; set; }
        [DataMember]
        public List<long> GroupIds { get; set; }
    }
}
