using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.UserProfiles;
using TaldaLia.Bradefen.WebServices.Entities.UserProfiles;

namespace Bradefen.BusinessLogic.WebServices.UserProfiles;

/// <summary>
/// The settings stored in user profiles (source, type, target and value).
/// </summary>
public class UserProfileSettingWebServiceBL : BaseBL
{
    public UserProfileSettingWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The settings of the profiles the user sees (only of the standard profile with LoadStandardProfileSettingsOnly),
    /// narrowed by the filter's sources, types and targets where given.
    /// </summary>
    public async Task<List<UserProfileSettingDTO>> GetUserProfileSettingsByFilter(UserProfileSettingFilter filter, LoggedInUser user)
    {
        var profileBL = new UserProfileWebServiceBL(Session);
        List<int> profileI3Ds = filter?.LoadStandardProfileSettingsOnly == true
            ? [.. new[] { await profileBL.GetUserStandardProfileByUser(user) }.Where(p => p != null).Select(p => p.I3D)]
            : [.. (await profileBL.GetUserProfilesByUser(user)).Select(p => p.I3D)];
        List<UserProfileSettingSource> sources = filter?.Sources ?? [];
        List<UserProfileSettingType> types = filter?.Types ?? [];
        List<string> targets = filter?.Targets ?? [];
        var settings = await Session.GetGenericDAO<UserProfileSetting>().GetList(s => profileI3Ds.Contains(s.UserProfileI3D)
            && (sources.Count == 0 || sources.Contains(s.Source))
            && (types.Count == 0 || types.Contains(s.Type))
            && (targets.Count == 0 || targets.Contains(s.Target)));
        return settings.Select(ObjectMapper.Map<UserProfileSetting, UserProfileSettingDTO>).ToList();
    }

    /// <summary>
    /// Saves the settings; a setting without a profile goes to the user's standard profile (made when there is none).
    /// </summary>
    public async Task<List<UserProfileSettingDTO>> SaveOrUpdateUserProfileSettings(List<UserProfileSettingDTO> settings, LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<UserProfileSetting>();
        var saved = new List<UserProfileSettingDTO>();
        foreach (var dto in settings ?? [])
        {
            var entity = ObjectMapper.Map<UserProfileSettingDTO, UserProfileSetting>(dto);
            if (entity.UserProfileI3D == 0)
            {
                entity.UserProfileI3D = (await new UserProfileWebServiceBL(Session).AddNewStandardProfileIfNoneExists(user)).I3D;
            }

            saved.Add(ObjectMapper.Map<UserProfileSetting, UserProfileSettingDTO>(await dao.SaveOrUpdate(entity)));
        }

        return saved;
    }

    public async Task DeleteUserProfileSettingsByProfile(int profileI3D)
    {
        await Session.GetGenericDAO<UserProfileSetting>().Delete(s => s.UserProfileI3D == profileI3D);
    }

    public async Task DeleteUserProfileSettingsById(int settingI3D)
    {
        await Session.GetGenericDAO<UserProfileSetting>().Delete(s => s.I3D == settingI3D);
    }
}
