/*
 * Read-only access to IISWebsiteError rows through inherited DTO helpers, either for the whole
 * table or for one website.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the error pages of the IIS websites for remote clients.
    /// </summary>
    public class AssetManagementIISWebsiteErrorWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementIISWebsiteError, AssetManagementIISWebsiteErrorDTO>
    {
        public AssetManagementIISWebsiteErrorWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the error rows of every website are returned.
        /// </summary>
        public Task<List<AssetManagementIISWebsiteErrorDTO>> GetAllAssetManagementIISWebsiteErrors() => GetDTOList();

        /// <summary>
        /// Matches IISWebsiteI3D, so the argument is the owning website's I3D.
        /// </summary>
        public Task<List<AssetManagementIISWebsiteErrorDTO>> GetAllAssetManagementIISWebsiteErrorByIISWebsiteI3D(int iisWebsiteI3D) => GetDTOList(f => f.IISWebsiteI3D == iisWebsiteI3D);
    }
}
