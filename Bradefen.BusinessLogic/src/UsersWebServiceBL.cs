using Bradefen.BusinessLogic.WebServices;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Interfaces.Administration.User;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic;

/// <summary>
/// The application users for web service clients: read (with or without their passwords), saved, and their passwords changed.
/// </summary>
public class UsersWebServiceBL : BaseBL
{
    public UsersWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Sets the user's new password and the date of the change. A password shorter than the user's minimum length is refused.
    /// </summary>
    public async Task<Result> ChangePassword(AppUser user, string newPassword)
    {
        if (user == null)
        {
            return Result.AsError("No user to change the password of.");
        }

        if ((newPassword ?? string.Empty).Length < user.PasswordMinLength)
        {
            return Result.AsError($"The password must have at least {user.PasswordMinLength} characters.");
        }

        var stored = await Session.GetGenericDAO<AppUser>().GetById(user.I3D);
        if (stored == null)
        {
            return Result.AsError($"User {user.I3D} not found.");
        }

        stored.Password = newPassword;
        stored.LastPasswordChangedDate = DateTime.Now;
        await Session.GetGenericDAO<AppUser>().SaveOrUpdate(stored);
        return Result.AsSuccess();
    }

    /// <summary>
    /// The users of the employees the filter names (all users without a list), their passwords left out.
    /// </summary>
    public async Task<Result<List<AppUserDTO>>> GetFilteredListAppUserWithoutPassword(AppUserFilter filter)
    {
        var query = Session.GetGenericDAO<AppUser>().Query();
        if (filter?.PersonalI3D != null)
        {
            query = query.Where(u => u.Employee != null && filter.PersonalI3D.Contains(u.Employee.I3D));
        }

        var users = ObjectMapper.Map<List<AppUser>, List<AppUserDTO>>(await query.ToListAsync());
        users.ForEach(u => u.Password = null);
        return Result<List<AppUserDTO>>.AsSuccess(users);
    }

    public async Task<Result<List<AppUserDTO>>> GetAllAppUsers()
    {
        var users = await Session.GetGenericDAO<AppUser>().GetList();
        return Result<List<AppUserDTO>>.AsSuccess(ObjectMapper.Map<IList<AppUser>, List<AppUserDTO>>(users));
    }

    /// <summary>
    /// A known user takes the sent values onto its stored record, so what clients may not set (password, login data) stays.
    /// </summary>
    public async Task<Result<AppUserDTO>> SaveOrUpdateAppUser(AppUserDTO user, AppUser modifyingUser)
    {
        var dao = Session.GetGenericDAO<AppUser>();
        var entity = user.I3D > 0 ? await dao.GetById(user.I3D) : null;
        entity = entity == null
            ? ObjectMapper.Map<AppUserDTO, AppUser>(user)
            : ObjectMapper.Map(user, entity);
        var saved = await dao.SaveOrUpdate(entity);
        return Result<AppUserDTO>.AsSuccess(ObjectMapper.Map<AppUser, AppUserDTO>(saved));
    }

    public async Task<Result<bool>> IsUserUsingTwoFactorAuthentication(int userI3D)
    {
        var user = await Session.GetGenericDAO<AppUser>().GetById(userI3D);
        return user == null
            ? Result<bool>.AsError($"User {userI3D} not found.")
            : Result<bool>.AsSuccess(user.UseTwoFactorAuthentication);
    }
}
