using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Administration.Rights;

/// <summary>
/// Rights of application users (through their groups) and of web accounts.
/// </summary>
public class AppRightsBL : BaseBL
{
    public AppRightsBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Whether one of the user's groups holds the right.
    /// </summary>
    public Task<bool> HasUserRight(int userI3D, int rightI3D)
    {
        var session = Session.GetSession();
        var groupI3Ds = session.Query<AppUserMember>().Where(m => m.AppUserI3D == userI3D).Select(m => m.GroupI3D);
        return session.Query<AppGroupRightAssignment>().AnyAsync(a => a.RightI3D == rightI3D && groupI3Ds.Contains(a.GroupI3D));
    }

    /// <summary>
    /// The rights among <paramref name="rightI3Ds"/> that one of the user's groups holds.
    /// </summary>
    public List<int> CheckRightsFromUser(int userI3D, int[] rightI3Ds)
    {
        var session = Session.GetSession();
        var groupI3Ds = session.Query<AppUserMember>().Where(m => m.AppUserI3D == userI3D).Select(m => m.GroupI3D);
        return session.Query<AppGroupRightAssignment>().Where(a => rightI3Ds.Contains(a.RightI3D) && groupI3Ds.Contains(a.GroupI3D))
            .Select(a => a.RightI3D).Distinct().ToList();
    }

    /// <summary>
    /// Whether the web account holds the portal right; no account holds nothing.
    /// </summary>
    public Task<bool> HasWebAccountRight(WebAccount webAccount, int rightI3D)
    {
        return Task.FromResult(webAccount?.WebRights?.Any(r => r.I3D == rightI3D) ?? false);
    }

    public Task<bool> HasWebAccountRight(WebAccount webAccount, WebAccountRightsConst right)
    {
        return HasWebAccountRight(webAccount, (int)right);
    }

    /// <summary>
    /// The rights the user holds through any of his groups, each once.
    /// </summary>
    public IList<AppRight> GetRightsFromCurrentUser(AppUser user)
    {
        return user.Groups.SelectMany(g => g.Rights).GroupBy(r => r.I3D).Select(r => r.First()).ToList();
    }
}
