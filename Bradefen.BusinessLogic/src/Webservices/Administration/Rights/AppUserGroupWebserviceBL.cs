/*
 * Hands AppUserGroupBL to remote clients. Each call builds a fresh AppUserGroupBL over this
 * session, replaces null filters and lists with empty ones, and maps the entity results to DTOs
 * that carry only I3D and Name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Interfaces.Administration.User;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Administration.Rights;

/// <summary>
/// The right groups and their members for remote clients, through <see cref="AppUserGroupBL"/>.
/// </summary>
public class AppUserGroupWebserviceBL : BaseBL
{
    public AppUserGroupWebserviceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// A new instance is created on every access, so no state is carried from one call to the next.
    /// </summary>
    private AppUserGroupBL GroupBL => new(Session);

    public Task<Result> AssignAppUserToGroup(int groupI3D, int appUserI3D)
    {
        return GroupBL.AssignAppUserToGroup(groupI3D, appUserI3D);
    }

    public async Task<Result<List<AppUserMemberDTO>>> GetAppUserToGroupAssignments()
    {
        var members = await GroupBL.GetAppUserToGroupAssignments();
        return Result<List<AppUserMemberDTO>>.AsSuccess(ObjectMapper.Map<IList<AppUserMember>, List<AppUserMemberDTO>>(members));
    }

    /// <summary>
    /// The groups <see cref="AppUserGroupBL.GetGroups"/> selects; null when the filter selects none.
    /// </summary>
    public async Task<IList<AppGroupDTO>> GetGroups(AppUser user, GroupFilter filter)
    {
        var groups = await GroupBL.GetGroups(user, filter ?? new GroupFilter());
        // A null result from GetGroups is passed on as null rather than as an empty list.
        return groups == null ? null : groups.Select(g => new AppGroupDTO { I3D = g.I3D, Name = g.Name }).ToList();
    }

    public Task<Result> RemoveGroupToUserAssignments(GroupUserAssignmentFilter filter)
    {
        return GroupBL.RemoveUserToGroupAssignments(filter ?? new GroupUserAssignmentFilter());
    }

    /// <summary>
    /// Saves the groups' names (a group with an unknown or no I3D is created).
    /// </summary>
    public async Task<Result<List<AppGroupDTO>>> SaveOrUpdateGroup(List<AppGroupDTO> groups)
    {
        var dao = Session.GetGenericDAO<AppGroup>();
        var entities = new List<AppGroup>();
        // A null list is treated as empty, so nothing is saved and the result is empty.
        foreach (var dto in groups ?? new List<AppGroupDTO>())
        {
            // A DTO whose I3D is 0 or finds no stored group gets a brand-new group. In that case
            // only its name is carried over; an unknown I3D such as 7 does not create a group 7.
            var group = (dto.I3D > 0 ? await dao.GetById(dto.I3D) : null) ?? new AppGroup();
            group.Name = dto.Name;
            entities.Add(group);
        }

        // All groups are handed over in one call, so AppUserGroupBL saves the loaded and the new
        // entities together.
        var result = await GroupBL.SaveOrUpdateGroup(entities);
        return Result<List<AppGroupDTO>>.AsSuccess(result.Data.Select(g => new AppGroupDTO { I3D = g.I3D, Name = g.Name }).ToList());
    }

    public Task<Result> DeleteUserGroups(List<int> groupI3Ds)
    {
        return GroupBL.DeleteUserGroups(groupI3Ds ?? new List<int>());
    }
}
