using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset.ActiveDirectory
{
    /// <summary>
    /// The links between Active Directory groups (parent group holds child group).
    /// </summary>
    public class AssetManagementADGroupToGroupBL : BaseBL
    {
        public AssetManagementADGroupToGroupBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Deletes the links matching every list the filter sets (link ids, parent groups, child groups); a list left null
        /// does not restrict. A filter that sets no list is refused, so that it never empties the whole table.
        /// </summary>
        public async Task<Result> DeleteAdGroupToGroupByFilter(ADGroupToGroupFilter filter)
        {
            if (filter == null || (filter.I3Ds == null && filter.ParentGroupI3Ds == null && filter.ChildGroupI3Ds == null))
            {
                return Result.AsError("The filter names no group links to delete.");
            }

            var i3Ds = filter.I3Ds?.ToList();
            var parentI3Ds = filter.ParentGroupI3Ds?.ToList();
            var childI3Ds = filter.ChildGroupI3Ds?.ToList();
            await Session.GetGenericDAO<AssetManagementADGroupToGroup>().DeleteByLong<AssetManagementADGroupToGroup>(l =>
                (i3Ds == null || i3Ds.Contains(l.I3D))
                && (parentI3Ds == null || parentI3Ds.Contains(l.ParentGroupI3D))
                && (childI3Ds == null || childI3Ds.Contains(l.ChildGroupI3D)));

            return Result.AsSuccess();
        }
    }
}
