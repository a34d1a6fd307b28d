using System.Linq.Expressions;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Interfaces.Administration.Settings;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.EmployeeArea;

/// <summary>
/// Application users (the program's logins).
/// </summary>
public class AppUserBL : BaseBL
{
    public AppUserBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The first user matching <paramref name="filter"/>, or null.
    /// </summary>
    public Task<AppUser> GetAppUser(Expression<Func<AppUser, bool>> filter)
    {
        return Session.GetSession().Query<AppUser>().Where(filter).FirstOrDefaultAsync();
    }

    /// <summary>
    /// The user that background jobs act as: the one named by setting BradefenSystemUser; null when
    /// the setting has no user.
    /// </summary>
    public async Task<AppUser> GetBradefenSystemUser()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.BradefenSystemUser);
        var userI3D = settings.GetInt(ApplicationSettingID.BradefenSystemUser);
        return userI3D is > 0 ? await GetAppUser(u => u.I3D == userI3D.Value) : null;
    }

    public Task<T> GetEntityById<T>(int id) where T : class
    {
        return Session.GetGenericDAO<T>().GetById(id);
    }
}
