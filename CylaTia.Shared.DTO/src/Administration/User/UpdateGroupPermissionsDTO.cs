/*
 * Names a group by its Guid SID and lists permission names, as plain strings, for that group.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.User
{
    [DataContract]
    public class UpdateGroupPermissionsDTO
    {
        [DataMember]
        public Guid GroupSid { get; set; }
        [DataMember]
        public List<string> PermissionNames { get; set; }
    }
}
