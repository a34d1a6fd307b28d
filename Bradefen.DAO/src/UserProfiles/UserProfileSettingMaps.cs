using Bradefen.Data.Entities.UserProfiles;
using TaldaLia.Bradefen.WebServices.Entities.UserProfiles;

namespace Bradefen.DAO.Mappings.UserProfiles;

/// <summary>
/// The settings of a user profile (table UserProfileSettings, as update script 50716 creates it).
/// </summary>
public class UserProfileSettingMaps : BaseMaps<UserProfileSetting>
{
    public UserProfileSettingMaps()
    {
        Table("UserProfileSettings");
        Map(x => x.UserProfileI3D);
        Map(x => x.Source).CustomType<UserProfileSettingSource>();
        Map(x => x.Type).CustomType<UserProfileSettingType>();
        Map(x => x.Target);
        Map(x => x.Value);
    }
}
