/*
 * Extends GroupDTO with its users; the Users list starts as null.
 */
using System.Collections.Generic;

namespace CylaTia.Shared.DTO.Administration.User
{
    public class GroupWithUsersDTO : GroupDTO
    {
        public List<UserDTO> Users { get; set; }
    }
}
