/*
 * Read-only access to IISWebsiteFilter rows through inherited DTO helpers, either for the whole
 * table or for one website.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// The filters of the inventoried IIS websites, for remote clients.
    /// </summary>
    public class AssetManagementIISWebsiteFilterWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementIISWebsiteFilter, AssetManagementIISWebsiteFilterDTO>
    {
        public AssetManagementIISWebsiteFilterWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the filter rows of every website are returned.
        /// </summary>
        public Task<List<AssetManagementIISWebsiteFilterDTO>> GetAllAssetManagementIISWebsiteFilters() => GetDTOList();

        /// <summary>
        /// Matches IISWebsiteI3D, so the argument is the I3D of the owning website, not of a filter
        /// row.
        /// </summary>
        public Task<List<AssetManagementIISWebsiteFilterDTO>> GetAllAssetManagementIISWebsiteFilterByIISWebsiteI3D(int iisWebsiteI3D) =>
            GetDTOList(f => f.IISWebsiteI3D == iisWebsiteI3D);
    }
}
