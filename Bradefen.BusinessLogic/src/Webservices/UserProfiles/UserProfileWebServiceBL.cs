/*
 * Serves the logged-in user's profiles, keyed on the owner pair that Owner derives from the login.
 * GetAssignment reads the user's standard-profile assignment, and SetStandard points that same row
 * at another profile or creates it when there is none. Every DTO goes through ToDTO, which
 * computes BelongsToCurrentUser and IsStandardForUser for the calling user rather than taking them
 * from storage.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.UserProfiles;
using TaldaLia.Bradefen.WebServices.Entities.UserProfiles;

namespace Bradefen.BusinessLogic.WebServices.UserProfiles;

/// <summary>
/// The profiles of a user: the global ones and the user's own (a Bradefen user or a web account, told apart by
/// IsWebAccount); one of them can be the user's standard profile (UserToProfileAssignment).
/// </summary>
public class UserProfileWebServiceBL : BaseBL
{
    public UserProfileWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// A web-account login is keyed on the web account's I3D with the flag true; any other login
    /// uses UserI3D, or 0 when that is null.
    /// </summary>
    internal static (int UserI3D, bool IsWebAccount) Owner(LoggedInUser user)
    {
        return user.IsWebAccountLogin ? (user.WebAccount.I3D, true) : (user.UserI3D ?? 0, false);
    }

    public async Task<List<UserProfileDTO>> GetUserProfilesByUser(LoggedInUser user)
    {
        var (userI3D, isWebAccount) = Owner(user);
        // Own profiles must match both the id and the flag, so a web account and a Bradefen user
        // with the same I3D never see each other's profiles; global ones come for everyone.
        var profiles = await Session.GetGenericDAO<UserProfile>().GetList(p => p.IsGlobal || (p.UserI3D == userI3D && p.IsWebAccount == isWebAccount));
        var standard = await GetAssignment(userI3D, isWebAccount);
        return profiles.Select(p => ToDTO(p, userI3D, isWebAccount, standard)).ToList();
    }

    public async Task<UserProfileDTO> GetUserStandardProfileByUser(LoggedInUser user)
    {
        var (userI3D, isWebAccount) = Owner(user);
        var standard = await GetAssignment(userI3D, isWebAccount);
        // Null both when no assignment exists and when the assigned profile can no longer be
        // loaded.
        var profile = standard == null ? null : await Session.GetGenericDAO<UserProfile>().GetById(standard.ProfileI3D);
        return profile == null ? null : ToDTO(profile, userI3D, isWebAccount, standard);
    }

    public async Task<UserProfileDTO> AddNewStandardProfileIfNoneExists(LoggedInUser user)
    {
        var existing = await GetUserStandardProfileByUser(user);
        if (existing != null)
        {
            return existing;
        }

        var (userI3D, isWebAccount) = Owner(user);
        // A new profile named "Standard" is saved first so its I3D exists before the assignment is
        // pointed at it.
        var profile = await Session.GetGenericDAO<UserProfile>().SaveOrUpdate(new UserProfile { Name = "Standard", UserI3D = userI3D, IsWebAccount = isWebAccount });
        var standard = await SetStandard(profile.I3D, userI3D, isWebAccount);
        return ToDTO(profile, userI3D, isWebAccount, standard);
    }

    /// <summary>
    /// New profiles belong to the user; a profile marked IsStandardForUser becomes the user's standard profile.
    /// </summary>
    public async Task<List<UserProfileDTO>> SaveOrUpdateUserProfiles(List<UserProfileDTO> profiles, LoggedInUser user)
    {
        var (userI3D, isWebAccount) = Owner(user);
        var dao = Session.GetGenericDAO<UserProfile>();
        var saved = new List<UserProfileDTO>();
        foreach (var dto in profiles ?? [])
        {
            var entity = ObjectMapper.Map<UserProfileDTO, UserProfile>(dto);
            // I3D 0 marks a new profile, and only new ones get the caller as owner; existing ones
            // keep the owner mapped from the DTO.
            if (entity.I3D == 0)
            {
                entity.UserI3D = userI3D;
                entity.IsWebAccount = isWebAccount;
            }

            entity = await dao.SaveOrUpdate(entity);
            // Setting the flag moves the user's single assignment to this profile; a false flag
            // leaves the current assignment untouched.
            if (dto.IsStandardForUser)
            {
                await SetStandard(entity.I3D, userI3D, isWebAccount);
            }

            // The assignment is read again after each save, so this profile's standard flag
            // reflects a change made just above.
            saved.Add(ToDTO(entity, userI3D, isWebAccount, await GetAssignment(userI3D, isWebAccount)));
        }

        return saved;
    }

    /// <summary>
    /// Deletes one of the user's own profiles with its settings and standard-profile assignments.
    /// </summary>
    public async Task DeleteUserProfilesById(int profileI3D, LoggedInUser user)
    {
        var (userI3D, isWebAccount) = Owner(user);
        // The owner conditions make deleting a global or someone else's profile a no-op, and then
        // nothing below runs.
        var deleted = await Session.GetGenericDAO<UserProfile>().Delete(p => p.I3D == profileI3D && p.UserI3D == userI3D && p.IsWebAccount == isWebAccount);
        if (deleted > 0)
        {
            await Session.GetGenericDAO<UserProfileSetting>().Delete(s => s.UserProfileI3D == profileI3D);
            // This removes the assignments of every user who had this profile as standard, not
            // only the caller's.
            await Session.GetGenericDAO<UserToProfileAssignment>().Delete(a => a.ProfileI3D == profileI3D);
        }
    }

    private async Task<UserToProfileAssignment> GetAssignment(int userI3D, bool isWebAccount)
    {
        // When several assignments match, the first in the returned list is used.
        return (await Session.GetGenericDAO<UserToProfileAssignment>().GetList(a => a.UserI3D == userI3D && a.IsWebAccountUser == isWebAccount)).FirstOrDefault();
    }

    private async Task<UserToProfileAssignment> SetStandard(int profileI3D, int userI3D, bool isWebAccount)
    {
        var assignment = await GetAssignment(userI3D, isWebAccount) ?? new UserToProfileAssignment { UserI3D = userI3D, IsWebAccountUser = isWebAccount };
        assignment.ProfileI3D = profileI3D;
        return await Session.GetGenericDAO<UserToProfileAssignment>().SaveOrUpdate(assignment);
    }

    private static UserProfileDTO ToDTO(UserProfile profile, int userI3D, bool isWebAccount, UserToProfileAssignment standard)
    {
        var dto = ObjectMapper.Map<UserProfile, UserProfileDTO>(profile);
        dto.BelongsToCurrentUser = profile.UserI3D == userI3D && profile.IsWebAccount == isWebAccount;
        dto.IsStandardForUser = standard != null && standard.ProfileI3D == profile.I3D;
        return dto;
    }
}
