/*
 * Each public method forwards to a helper of the generic base class, which reads rows through the
 * session's generic DAO and maps each one to its DTO, or maps a DTO to an entity and saves it.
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
    /// The websites of the inventoried IIS servers, for remote clients.
    /// </summary>
    public class AssetManagementIISWebsiteWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementIISWebsite, AssetManagementIISWebsiteDTO>
    {
        public AssetManagementIISWebsiteWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementIISWebsiteDTO>> GetAllAssetManagementIISWebsites() => GetDTOList();

        public Task<List<AssetManagementIISWebsiteDTO>> GetAllAssetManagementIISWebsiteByIISServerI3D(int iisServerI3D) =>
            GetDTOList(f => f.IISServerI3D == iisServerI3D);

        /// <summary>
        /// A null item returns an error result and saves nothing; otherwise the result carries the
        /// stored row mapped back to a DTO.
        /// </summary>
        public Task<Result<AssetManagementIISWebsiteDTO>> SaveAssetManagementIISWebsite(AssetManagementIISWebsiteDTO item) => SaveDTOResult(item);
    }
}
