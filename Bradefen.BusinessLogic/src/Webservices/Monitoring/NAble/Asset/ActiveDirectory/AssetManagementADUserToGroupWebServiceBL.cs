using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.ActiveDirectory;

/// <summary>
/// The memberships of directory users in groups, read by filter and rebuilt from the users' MemberOf values.
/// </summary>
public class AssetManagementADUserToGroupWebServiceBL : BaseBL
{
    public AssetManagementADUserToGroupWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The links matching every list the filter sets (a list left null or empty does not restrict).
    /// </summary>
    public async Task<Result<List<AssetManagementADUserToGroupDTO>>> GetADUserToGroupList(ADUserToGroupFilter filter)
    {
        filter ??= new ADUserToGroupFilter();
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds.ToList() : null;
        var groupI3Ds = filter.GroupI3Ds is { Count: > 0 } ? filter.GroupI3Ds.ToList() : null;
        var userI3Ds = filter.UserI3Ds is { Count: > 0 } ? filter.UserI3Ds.ToList() : null;
        var links = await Session.GetGenericDAO<AssetManagementADUserToGroup>().GetList(l => (i3Ds == null || i3Ds.Contains(l.I3D))
            && (groupI3Ds == null || groupI3Ds.Contains(l.GroupI3D))
            && (userI3Ds == null || userI3Ds.Contains(l.UserI3D)));
        return Result<List<AssetManagementADUserToGroupDTO>>.AsSuccess(
            links.Select(ObjectMapper.Map<AssetManagementADUserToGroup, AssetManagementADUserToGroupDTO>).ToList());
    }

    /// <summary>
    /// Rebuilds the group memberships of the users of the given customers: their old links go, and a user becomes a
    /// member of every group of the same customer whose distinguished name the user's MemberOf value holds.
    /// </summary>
    public async Task<Result> RefreshADUserGroupAssignments(IList<int> customerI3Ds)
    {
        if (customerI3Ds is not { Count: > 0 })
        {
            return Result.AsError("No customer selected.");
        }

        var linkDAO = Session.GetGenericDAO<AssetManagementADUserToGroup>();
        foreach (int customerI3D in customerI3Ds.Distinct())
        {
            int? customer = customerI3D;
            var users = await Session.GetGenericDAO<AssetManagementADUser>().GetList(u => u.CustomerI3D == customer);
            var groups = (await Session.GetGenericDAO<AssetManagementADGroup>().GetList(g => g.CustomerI3D == customer))
                .Where(g => !string.IsNullOrEmpty(g.DistinguishedName)).ToList();
            foreach (var batch in users.Select(u => u.I3D).Batch(2000))
            {
                var userI3Ds = batch.ToList();
                await linkDAO.DeleteByLong<AssetManagementADUserToGroup>(l => userI3Ds.Contains(l.UserI3D));
            }

            foreach (var user in users.Where(u => !string.IsNullOrEmpty(u.Memberof)))
            {
                foreach (var group in groups.Where(g => user.Memberof.Contains(g.DistinguishedName, StringComparison.OrdinalIgnoreCase)))
                {
                    await linkDAO.Save(new AssetManagementADUserToGroup { GroupI3D = group.I3D, UserI3D = user.I3D }, false);
                }
            }
        }

        await Session.FlushChanges();
        return Result.AsSuccess();
    }
}
