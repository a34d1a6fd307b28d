using Bradefen.Data.Entities.UserProfiles;

namespace Bradefen.DAO.Mappings.UserProfiles;

/// <summary>
/// The standard profile of a user (table UserToProfileAssignments, as update script 50716 creates it).
/// </summary>
public class UserToProfileAssignmentMaps : BaseMaps<UserToProfileAssignment>
{
    public UserToProfileAssignmentMaps()
    {
        Table("UserToProfileAssignments");
        Map(x => x.ProfileI3D);
        Map(x => x.UserI3D);
        Map(x => x.IsWebAccountUser);
    }
}
