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
/// The memberships of directory groups in other groups (parent group holds child group), read by filter and rebuilt
/// from the groups' MemberOf values.
/// </summary>
public class AssetManagementADGroupToGroupWebServiceBL : BaseBL
{
    public AssetManagementADGroupToGroupWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The links matching every list the filter sets (a list left null or empty does not restrict).
    /// </summary>
    public async Task<Result<List<AssetManagementADGroupToGroupDTO>>> GetADGroupToGroupList(ADGroupToGroupFilter filter)
    {
        filter ??= new ADGroupToGroupFilter();
        var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds.ToList() : null;
        var parentI3Ds = filter.ParentGroupI3Ds is { Count: > 0 } ? filter.ParentGroupI3Ds.ToList() : null;
        var childI3Ds = filter.ChildGroupI3Ds is { Count: > 0 } ? filter.ChildGroupI3Ds.ToList() : null;
        var links = await Session.GetGenericDAO<AssetManagementADGroupToGroup>().GetList(l => (i3Ds == null || i3Ds.Contains(l.I3D))
            && (parentI3Ds == null || parentI3Ds.Contains(l.ParentGroupI3D))
            && (childI3Ds == null || childI3Ds.Contains(l.ChildGroupI3D)));
        return Result<List<AssetManagementADGroupToGroupDTO>>.AsSuccess(
            links.Select(ObjectMapper.Map<AssetManagementADGroupToGroup, AssetManagementADGroupToGroupDTO>).ToList());
    }

    /// <summary>
    /// Rebuilds the group memberships of the given customers: their old links go, and a group becomes the child of
    /// every group of the same customer whose distinguished name its MemberOf value holds.
    /// </summary>
    public async Task<Result> RefreshADGroupToGroupAssignments(IList<int> customerI3Ds)
    {
        if (customerI3Ds is not { Count: > 0 })
        {
            return Result.AsError("No customer selected.");
        }

        var linkDAO = Session.GetGenericDAO<AssetManagementADGroupToGroup>();
        foreach (int customerI3D in customerI3Ds.Distinct())
        {
            int? customer = customerI3D;
            var groups = await Session.GetGenericDAO<AssetManagementADGroup>().GetList(g => g.CustomerI3D == customer);
            foreach (var batch in groups.Select(g => g.I3D).Batch(2000))
            {
                var childI3Ds = batch.ToList();
                await linkDAO.DeleteByLong<AssetManagementADGroupToGroup>(l => childI3Ds.Contains(l.ChildGroupI3D));
            }

            foreach (var child in groups.Where(g => !string.IsNullOrEmpty(g.MemberOf)))
            {
                foreach (var parent in groups.Where(p => p.I3D != child.I3D && !string.IsNullOrEmpty(p.DistinguishedName)
                             && child.MemberOf.Contains(p.DistinguishedName, StringComparison.OrdinalIgnoreCase)))
                {
                    await linkDAO.Save(new AssetManagementADGroupToGroup { ParentGroupI3D = parent.I3D, ChildGroupI3D = child.I3D }, false);
                }
            }
        }

        await Session.FlushChanges();
        return Result.AsSuccess();
    }
}
