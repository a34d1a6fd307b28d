using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces.Administration.Right;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Administration.Rights;

/// <summary>
/// Right groups, rights and their assignments for remote clients: entities are read and written
/// through the generic DAO and handed out as transfer objects.
/// </summary>
public class AppRightsWebserviceBL : BaseBL
{
    public AppRightsWebserviceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<AppGroupDTO>>> GetAllRightGroups()
    {
        var groups = await Session.GetGenericDAO<AppGroup>().GetEntityList();
        return Result<List<AppGroupDTO>>.AsSuccess(groups.Select(ObjectMapper.Map<AppGroup, AppGroupDTO>).ToList());
    }

    public async Task<Result<List<AppGroupRightAssignmentDTO>>> GetAllGroupRightAssignments()
    {
        var assignments = await Session.GetGenericDAO<AppGroupRightAssignment>().GetEntityList();
        return Result<List<AppGroupRightAssignmentDTO>>.AsSuccess(assignments.Select(ObjectMapper.Map<AppGroupRightAssignment, AppGroupRightAssignmentDTO>).ToList());
    }

    public async Task<Result<List<AppRightPreviewDTO>>> GetAllRights()
    {
        var rights = await Session.GetGenericDAO<AppRight>().GetEntityList();
        return Result<List<AppRightPreviewDTO>>.AsSuccess(rights.Select(ToPreview).ToList());
    }

    /// <summary>
    /// The rights assigned to the group; null when the group does not exist.
    /// </summary>
    public async Task<List<AppRightPreviewDTO>> GetAppRightsFromGroup(int groupI3D)
    {
        var group = await Session.GetGenericDAO<AppGroup>().GetById(groupI3D);
        return group?.Rights.Select(ToPreview).ToList();
    }

    /// <summary>
    /// The employees of the application users in the group; null when the group does not exist.
    /// </summary>
    public async Task<List<EmployeePreviewDTO>> GetRightGroupEmployees(int groupI3D)
    {
        var group = await Session.GetGenericDAO<AppGroup>().GetById(groupI3D);
        return group?.Users.Where(u => u.Employee != null)
            .Select(u => ObjectMapper.Map<EmployeeCompact, EmployeePreviewDTO>(u.Employee)).ToList();
    }

    /// <summary>
    /// The rights the user holds through any of his groups, each once; null when the user does not exist.
    /// </summary>
    public async Task<List<AppRightPreviewDTO>> GetRightsFromCurrentUser(int userI3D)
    {
        var user = await Session.GetGenericDAO<AppUser>().GetById(userI3D);
        return user?.Groups.SelectMany(g => g.Rights).GroupBy(r => r.I3D).Select(r => ToPreview(r.First())).ToList();
    }

    /// <summary>
    /// The RiverSuite rights: the RiverSuite module rights and the common RiverSuite rights with
    /// everything below them.
    /// </summary>
    public async Task<Result<List<AppRightPreviewDTO>>> GetRiversuiteRelevantRights()
    {
        var roots = new[] { UserRightsConst.Riversuite.ID, UserRightsConst.RiverSuiteCommonRights.ID };
        var rights = await Session.GetGenericDAO<AppRight>().GetEntityList();
        bool IsRelevant(AppRight right)
        {
            for (var current = right; current != null; current = current.Parent)
                if (roots.Contains(current.I3D))
                    return true;
            return false;
        }
        return Result<List<AppRightPreviewDTO>>.AsSuccess(rights.Where(IsRelevant).Select(ToPreview).ToList());
    }

    /// <summary>
    /// Gives the default group, the administrator group, every right back that it lacks. Only an
    /// administrator may do so.
    /// </summary>
    public async Task<Result> ResetDefaultRightGroups(LoggedInUser loggedInUser)
    {
        if (loggedInUser?.User == null || !loggedInUser.User.IsAdmin())
            return Result.AsError("Only an administrator can reset the default right groups.");

        var groupBL = new Bradefen.BusinessLogic.Administration.Rights.AppUserGroupBL(Session);
        var adminGroup = (await Session.GetGenericDAO<AppGroup>().GetEntityList()).FirstOrDefault(groupBL.IsAdministratorGroup);
        if (adminGroup == null)
            return Result.AsError("The administrator group does not exist.");

        var held = adminGroup.Rights.Select(r => r.I3D).ToHashSet();
        foreach (var right in await Session.GetGenericDAO<AppRight>().GetEntityList())
        {
            if (!held.Contains(right.I3D))
                await AssignGroupToRight(adminGroup.I3D, right.I3D);
        }
        return Result.AsSuccess();
    }

    public async Task<Result<AppGroupDTO>> CreateRightGroup(AppUser user, string name)
    {
        Guard.NotNull(user, nameof(user));
        if (string.IsNullOrWhiteSpace(name))
            return Result<AppGroupDTO>.AsError("The group needs a name.");

        var group = await Session.GetGenericDAO<AppGroup>().SaveOrUpdate(new AppGroup { Name = name });
        return Result<AppGroupDTO>.AsSuccess(ObjectMapper.Map<AppGroup, AppGroupDTO>(group));
    }

    /// <summary>
    /// Assigns the right to the group; an existing assignment is kept as it is.
    /// </summary>
    public async Task<Result> AssignGroupToRight(int groupI3D, int rightI3D)
    {
        var dao = Session.GetGenericDAO<AppGroupRightAssignment>();
        var existing = await dao.GetEntityList(a => a.GroupI3D == groupI3D && a.RightI3D == rightI3D);
        if (existing.Count == 0)
            await dao.SaveOrUpdate(new AppGroupRightAssignment { GroupI3D = groupI3D, RightI3D = rightI3D });
        return Result.AsSuccess();
    }

    public async Task<Result> AddRightToRightGroup(int rightI3D, int groupI3D, AppUser user)
    {
        Guard.NotNull(user, nameof(user));
        return await AssignGroupToRight(groupI3D, rightI3D);
    }

    /// <summary>
    /// Deletes the assignments that match every non-empty list of the filter.
    /// </summary>
    public async Task<Result> RemoveGroupToRightAssignments(GroupRightAssignmentFilter filter)
    {
        Guard.NotNull(filter, nameof(filter));
        var i3Ds = filter.I3Ds ?? new List<int>();
        var groupI3Ds = filter.GroupI3Ds ?? new List<int>();
        var rightI3Ds = filter.RightI3Ds ?? new List<int>();

        await Session.GetGenericDAO<AppGroupRightAssignment>().Delete(a =>
            (i3Ds.Count == 0 || i3Ds.Contains(a.I3D)) &&
            (groupI3Ds.Count == 0 || groupI3Ds.Contains(a.GroupI3D)) &&
            (rightI3Ds.Count == 0 || rightI3Ds.Contains(a.RightI3D)));
        return Result.AsSuccess();
    }

    public async Task<Result> RemoveUserFromRightGroup(int appUserI3D, int groupI3D, AppUser user)
    {
        Guard.NotNull(user, nameof(user));
        await Session.GetGenericDAO<AppUserMember>().Delete(m => m.AppUserI3D == appUserI3D && m.GroupI3D == groupI3D);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Deletes the group with its right and user assignments; the administrator group stays.
    /// </summary>
    public async Task<Result> DeleteRightGroup(int groupI3D, AppUser user)
    {
        Guard.NotNull(user, nameof(user));
        var groupBL = new Bradefen.BusinessLogic.Administration.Rights.AppUserGroupBL(Session);
        if (groupBL.IsAdministratorGroupI3D(groupI3D))
            return Result.AsError("The administrator group cannot be deleted.");

        await Session.GetGenericDAO<AppGroupRightAssignment>().Delete(a => a.GroupI3D == groupI3D);
        await Session.GetGenericDAO<AppUserMember>().Delete(m => m.GroupI3D == groupI3D);
        return await groupBL.DeleteUserGroups(new List<int> { groupI3D });
    }

    private static AppRightPreviewDTO ToPreview(AppRight right)
    {
        var preview = ObjectMapper.Map<AppRight, AppRightPreviewDTO>(right);
        preview.NumChildren = right.numChildren;
        preview.ParentI3D = right.Parent?.I3D ?? 0;
        return preview;
    }
}
