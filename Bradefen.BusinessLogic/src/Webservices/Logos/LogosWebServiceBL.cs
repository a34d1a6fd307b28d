/*
 * Reads, saves and deletes logos through the session's generic DAO, mapping between Logo entities
 * and LogoDTOs with ObjectMapper.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Logos;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Logos;

namespace Bradefen.BusinessLogic.WebServices.Logos;

/// <summary>
/// Logos of objects (an object kind and its I3D).
/// </summary>
public class LogosWebServiceBL : BaseBL
{
    public LogosWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<LogoDTO>> GetLogos(GetLogosFilter filter)
    {
        // A missing filter value leaves its condition open, and so does a null filter. An empty
        // I3D list, a null object I3D or kind, and OnlyDefault false each match all logos. The
        // values that are set are combined with AND.
        var ids = filter?.I3Ds ?? new List<int>();
        var objectI3D = filter?.ObjectI3D;
        var objectKind = filter?.ObjectKind;
        var onlyDefault = filter?.OnlyDefault ?? false;
        var logos = await Session.GetGenericDAO<Logo>().GetList(f => (ids.Count == 0 || ids.Contains(f.I3D))
            && (objectI3D == null || f.ObjectI3D == objectI3D) && (objectKind == null || f.ObjectKind == objectKind) && (!onlyDefault || f.IsDefault));
        return ObjectMapper.Map<IList<Logo>, List<LogoDTO>>(logos);
    }

    /// <summary>
    /// Saves the logo and gives back its I3D.
    /// </summary>
    public async Task<Result<int>> SaveLogo(LoggedInUser user, LogoDTO logo)
    {
        var dao = Session.GetGenericDAO<Logo>();
        // An I3D above zero must name a stored logo, otherwise the not-found error is returned.
        // Zero or less creates a new logo, and its key comes back after saving.
        var entity = logo.I3D > 0 ? await dao.GetById(logo.I3D) : new Logo();
        if (entity == null)
        {
            return Result<int>.AsError($"Das Logo {logo.I3D} wurde nicht gefunden.");
        }

        ObjectMapper.Map(logo, entity);
        entity = await dao.SaveOrUpdate(entity);
        return Result<int>.AsSuccess(entity.I3D);
    }

    public async Task<Result> DeleteLogo(LoggedInUser user, int logoI3D)
    {
        var deleted = await Session.GetGenericDAO<Logo>().Delete(f => f.I3D == logoI3D);
        // Delete returns the number of rows removed, so zero means no logo had that I3D.
        return deleted > 0 ? Result.AsSuccess() : Result.AsError($"Das Logo {logoI3D} wurde nicht gefunden.");
    }
}
