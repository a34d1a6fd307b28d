/*
 * Serves three tables through one pattern: customer lists, customer assignments and
 * list-to-app-group assignments. Each filter becomes a LINQ expression that the read and the
 * delete both use, and the save maps each DTO onto a loaded or new entity. Get and SaveOrUpdate
 * are generic over entity and DTO, so the three groups differ only in their entity types and
 * filter expressions.
 */
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration.AppGroupCustomerAdministration;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Administration.AppGroupCustomerAdministration;

namespace Bradefen.BusinessLogic.WebServices.Administration.AppGroupCustomerAdministration;

/// <summary>
/// Customer lists, their customers and their assignment to app groups for remote clients: read by filter,
/// saved as given (an I3D above zero updates that row) and given back as stored, deleted by filter. A filter
/// list that is null or empty does not restrict.
/// </summary>
public class AppGroupCustomerListWebServiceBL : BaseBL
{
    public AppGroupCustomerListWebServiceBL(DAOSession session) : base(session)
    {
    }

    public Task<List<AppGroupCustomerListDTO>> GetAppGroupCustomerListsByFilter(AppGroupCustomerListFilter filter)
        => Get<AppGroupCustomerList, AppGroupCustomerListDTO>(ListWhere(filter));

    public Task<List<AppGroupCustomerListDTO>> SaveOrUpdateAppGroupCustomerLists(List<AppGroupCustomerListDTO> lists)
        => SaveOrUpdate<AppGroupCustomerList, AppGroupCustomerListDTO>(lists);

    public Task DeleteAppGroupCustomerListsByFilter(AppGroupCustomerListFilter filter)
        => Session.GetGenericDAO<AppGroupCustomerList>().Delete(ListWhere(filter));

    public Task<List<AppGroupCustomerAssignmentDTO>> GetAppGroupCustomerAssignmentsByFilter(AppGroupCustomerAssignmentFilter filter)
        => Get<AppGroupCustomerAssignment, AppGroupCustomerAssignmentDTO>(AssignmentWhere(filter));

    public Task<List<AppGroupCustomerAssignmentDTO>> SaveOrUpdateAppGroupCustomerAssignments(List<AppGroupCustomerAssignmentDTO> assignments)
        => SaveOrUpdate<AppGroupCustomerAssignment, AppGroupCustomerAssignmentDTO>(assignments);

    public Task DeleteAppGroupCustomerAssignmentsByFilter(AppGroupCustomerAssignmentFilter filter)
        => Session.GetGenericDAO<AppGroupCustomerAssignment>().Delete(AssignmentWhere(filter));

    public Task<List<AppGroupCustomerListToAppGroupAssignmentDTO>> GetAppGroupCustomerListToAppGroupAssignmentsByFilter(AppGroupCustomerListToAppGroupAssignmentFilter filter)
        => Get<AppGroupCustomerListToAppGroupAssignment, AppGroupCustomerListToAppGroupAssignmentDTO>(ListToAppGroupWhere(filter));

    public Task<List<AppGroupCustomerListToAppGroupAssignmentDTO>> SaveOrUpdateAppGroupCustomerListToAppGroupAssignments(List<AppGroupCustomerListToAppGroupAssignmentDTO> assignments)
        => SaveOrUpdate<AppGroupCustomerListToAppGroupAssignment, AppGroupCustomerListToAppGroupAssignmentDTO>(assignments);

    public Task DeleteAppGroupCustomerListToAppGroupAssignmentsByFilter(AppGroupCustomerListToAppGroupAssignmentFilter filter)
        => Session.GetGenericDAO<AppGroupCustomerListToAppGroupAssignment>().Delete(ListToAppGroupWhere(filter));

    private static Expression<Func<AppGroupCustomerList, bool>> ListWhere(AppGroupCustomerListFilter filter)
    {
        // The key list is read once here, outside the expression, so a null filter becomes an
        // empty list and the expression never touches the filter itself.
        var i3Ds = filter?.I3Ds ?? new List<int>();
        // An empty list makes the first test true and keeps every row; otherwise only rows whose
        // key is in the list pass.
        return l => i3Ds.Count == 0 || i3Ds.Contains(l.I3D);
    }

    private static Expression<Func<AppGroupCustomerAssignment, bool>> AssignmentWhere(AppGroupCustomerAssignmentFilter filter)
    {
        var i3Ds = filter?.I3Ds ?? new List<int>();
        var listI3Ds = filter?.AppGroupListI3Ds ?? new List<int>();
        // Each list narrows the rows on its own, and the tests combine with AND. Example: I3Ds [5]
        // with AppGroupListI3Ds [2] keeps only row 5, and only if its AppGroupListI3D is 2.
        return a => (i3Ds.Count == 0 || i3Ds.Contains(a.I3D)) && (listI3Ds.Count == 0 || listI3Ds.Contains(a.AppGroupListI3D));
    }

    private static Expression<Func<AppGroupCustomerListToAppGroupAssignment, bool>> ListToAppGroupWhere(AppGroupCustomerListToAppGroupAssignmentFilter filter)
    {
        var i3Ds = filter?.I3Ds ?? new List<int>();
        var appGroupI3Ds = filter?.AppGroupI3Ds ?? new List<int>();
        var listI3Ds = filter?.AppGroupCustomerListI3Ds ?? new List<int>();
        // Three lists, each ignored when empty, combine with AND in the same way.
        return a => (i3Ds.Count == 0 || i3Ds.Contains(a.I3D)) && (appGroupI3Ds.Count == 0 || appGroupI3Ds.Contains(a.AppGroupI3D)) &&
                    (listI3Ds.Count == 0 || listI3Ds.Contains(a.AppGroupCustomerListI3D));
    }

    private async Task<List<TDTO>> Get<TEntity, TDTO>(Expression<Func<TEntity, bool>> where) where TEntity : BaseEntity
        => ObjectMapper.Map<IList<TEntity>, List<TDTO>>(await Session.GetGenericDAO<TEntity>().GetList(where));

    private async Task<List<TDTO>> SaveOrUpdate<TEntity, TDTO>(List<TDTO> dtos) where TEntity : BaseEntity, new() where TDTO : BaseDTO
    {
        var dao = Session.GetGenericDAO<TEntity>();
        var saved = new List<TEntity>();
        // A null list saves nothing and returns an empty list.
        foreach (var dto in dtos ?? new List<TDTO>())
        {
            // A positive I3D whose row is missing falls back to a new entity, so that DTO is
            // stored as a new row rather than rejected.
            var entity = (dto.I3D > 0 ? await dao.GetById(dto.I3D) : null) ?? new TEntity();
            ObjectMapper.Map(dto, entity);
            // Each entity is saved on its own, in input order, and what SaveOrUpdate returns for
            // each is what gets mapped back to the caller.
            saved.Add(await dao.SaveOrUpdate(entity));
        }

        return ObjectMapper.Map<List<TEntity>, List<TDTO>>(saved);
    }
}
