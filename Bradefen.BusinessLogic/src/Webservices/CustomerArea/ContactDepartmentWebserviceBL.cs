/*
 * Looks up contact departments through the session's generic DAO: each filter field that is set
 * adds an AND condition to one predicate, and the matching entities are mapped into transfer
 * objects.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.CustomerArea;
using Bradefen.DAO;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.WebServices.CustomerArea;

namespace Bradefen.BusinessLogic.WebServices.CustomerArea;

/// <summary>
/// The departments a contact person can be assigned to, read by filter.
/// </summary>
public class ContactDepartmentWebserviceBL : BaseBL
{
    public ContactDepartmentWebserviceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<ContactDepartmentDTO>> GetContactDepartments(ContactDepartmentFilter filter)
    {
        // An empty id list counts as missing, so it matches every department rather than none, and
        // a null filter restricts nothing at all.
        var i3Ds = filter?.I3D is { Count: > 0 } ? filter.I3D : null;
        var searchText = filter?.SearchText;
        var status = filter?.Status;
        // State 0 marks an active department.
        var onlyActive = filter?.OnlyActive == true;

        // Each condition turns itself off when its value is unset. Status and OnlyActive can both
        // apply, so status 2 with OnlyActive matches nothing.
        var departments = await Session.GetGenericDAO<ContactDepartment>().GetList(
            d => (i3Ds == null || i3Ds.Contains(d.I3D))
                 && (string.IsNullOrEmpty(searchText) || d.Department.Contains(searchText))
                 && (status == null || d.State == status)
                 && (!onlyActive || d.State == 0));

        return ObjectMapper.Map<IList<ContactDepartment>, List<ContactDepartmentDTO>>(departments);
    }
}
