using Bradefen.Data.Entities.UserProfiles;

namespace Bradefen.DAO.Mappings.UserProfiles;

/// <summary>
/// The user profiles (table UserProfiles, as update script 50716 creates it).
/// </summary>
public class UserProfileMaps : BaseMaps<UserProfile>
{
    public UserProfileMaps()
    {
        Table("UserProfiles");
        Map(x => x.UserI3D);
        Map(x => x.Name);
        Map(x => x.IsGlobal);
        Map(x => x.IsWebAccount);
        Map(x => x.Image);
    }
}
