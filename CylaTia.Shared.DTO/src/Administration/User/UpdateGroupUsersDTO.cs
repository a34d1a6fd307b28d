/*
 * Names a group by its Guid SID, while the user SIDs in the list are plain strings, not Guids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.User
{
    [DataContract]
    public class UpdateGroupUsersDTO
    {
        [DataMember]
        public Guid GroupSid { get; set; }
        [DataMember]
        public List<string> UserSids { get; set; }
    }
}
