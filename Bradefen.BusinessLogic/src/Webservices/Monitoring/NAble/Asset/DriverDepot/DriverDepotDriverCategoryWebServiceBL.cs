using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.DriverDepot
{
    /// <summary>
    /// Reads, saves and deletes the categories of the driver depot's drivers for remote clients.
    /// </summary>
    public class DriverDepotDriverCategoryWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDriverDepotDriverCategory, AssetManagementDriverDepotDriverCategoryDTO>
    {
        public DriverDepotDriverCategoryWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The categories whose key is in the filter's list; all of them when the list is empty.
        /// </summary>
        public async Task<Result<List<AssetManagementDriverDepotDriverCategoryDTO>>> GetDriverDepotDriverCategoriesByFilter(DriverDepotDriverCategoryFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [];
            return Result<List<AssetManagementDriverDepotDriverCategoryDTO>>.AsSuccess(await GetDTOList(f => i3Ds.Count == 0 || i3Ds.Contains(f.I3D)));
        }

        public Task<Result<List<AssetManagementDriverDepotDriverCategoryDTO>>> SaveOrUpdateDriverDepotDriverCategories(List<AssetManagementDriverDepotDriverCategoryDTO> categories) =>
            SaveDTOList(categories);

        /// <summary>
        /// Deletes the categories whose key is in the filter's list; an empty list deletes nothing.
        /// </summary>
        public Task<Result> DeleteDriverDepotDriverCategoriesByFilter(DriverDepotDriverCategoryFilter filter)
        {
            IList<int> i3Ds = filter?.I3Ds ?? [];
            if (i3Ds.Count == 0)
            {
                return Task.FromResult(Result.AsError("The filter names no category."));
            }

            return Delete(f => i3Ds.Contains(f.I3D));
        }
    }
}
