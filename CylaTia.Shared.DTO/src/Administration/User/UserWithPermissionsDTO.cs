/*
 * Extends UserDTO with the user's groups; the Groups list starts as null.
 */
using System.Collections.Generic;

namespace CylaTia.Shared.DTO.Administration.User
{
    public class UserWithPermissionsDTO : UserDTO
    {
        public List<GroupDTO> Groups { get; set; }
    }
}
