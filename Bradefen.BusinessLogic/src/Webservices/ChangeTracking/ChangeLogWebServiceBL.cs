/*
 * Two public entry points feed one private query. The overload taking object and kind builds a
 * filter with only those two fields, while the filter overload checks for null and wraps the list
 * in a success result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.ChangeTracking;
using Bradefen.Data.WebServices.ChangeTracking;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ChangeTracking;

namespace Bradefen.BusinessLogic.WebServices.ChangeTracking;

/// <summary>
/// The recorded changes of an object (who changed which property from what to what, and when),
/// newest first.
/// </summary>
public class ChangeLogWebServiceBL : BaseBL
{
    public ChangeLogWebServiceBL(DAOSession session) : base(session)
    {
    }

    public Task<List<ChangeLogDTO>> GetChangeLogs(int objectI3D, BradefenObjectKindNumeric objectKind)
    {
        return GetChangeLogsByFilter(new ChangeLogFilter { ObjectI3D = objectI3D, ObjectKind = objectKind });
    }

    public async Task<Result<List<ChangeLogDTO>>> GetChangeLogs(ChangeLogFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));

        return Result<List<ChangeLogDTO>>.AsSuccess(await GetChangeLogsByFilter(filter));
    }

    /// <summary>
    /// The object I3D and kind must both match. The two dates are optional bounds.
    /// </summary>
    private async Task<List<ChangeLogDTO>> GetChangeLogsByFilter(ChangeLogFilter filter)
    {
        var objectI3D = filter.ObjectI3D;
        var objectKind = filter.ObjectKind;
        var from = filter.DateGreaterThan;
        var to = filter.DateLowerThan;

        // Both date bounds are exclusive and are skipped when null, so a change stamped exactly at
        // DateGreaterThan is left out. Start 0 with size int.MaxValue requests the whole result as
        // a single page.
        var changeLogs = await Session.GetGenericDAO<ChangeLog>().GetPageList(
            c => c.ObjectI3D == objectI3D && c.ObjectKind == objectKind && (from == null || c.Date > from) && (to == null || c.Date < to),
            c => c.Date, true, 0, int.MaxValue);

        // The entity list is mapped to DTOs in the order the query returned it.
        return ObjectMapper.Map<IList<ChangeLog>, List<ChangeLogDTO>>(changeLogs);
    }
}
