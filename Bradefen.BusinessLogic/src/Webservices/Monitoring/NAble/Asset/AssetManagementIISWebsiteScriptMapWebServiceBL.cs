/*
 * Read-only access to IISWebsiteScriptMap rows through inherited DTO helpers, either for the whole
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
    /// Reads the script maps of the IIS websites for remote clients.
    /// </summary>
    public class AssetManagementIISWebsiteScriptMapWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementIISWebsiteScriptMap, AssetManagementIISWebsiteScriptMapDTO>
    {
        public AssetManagementIISWebsiteScriptMapWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the script map rows of every website are returned.
        /// </summary>
        public Task<List<AssetManagementIISWebsiteScriptMapDTO>> GetAllAssetManagementIISWebsiteScriptMaps() => GetDTOList();

        /// <summary>
        /// Matches IISWebsiteI3D, so the argument is the I3D of the owning website, not of a script
        /// map.
        /// </summary>
        public Task<List<AssetManagementIISWebsiteScriptMapDTO>> GetAllAssetManagementIISWebsiteScriptMapByIISWebsiteI3D(int iisWebsiteI3D) => GetDTOList(f => f.IISWebsiteI3D == iisWebsiteI3D);
    }
}
