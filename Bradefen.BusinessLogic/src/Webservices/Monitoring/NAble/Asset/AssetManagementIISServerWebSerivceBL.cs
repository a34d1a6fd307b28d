/*
 * Exposes IISServer rows through inherited DTO helpers, with reads for the whole table or one
 * customer, a single save and a delete by I3D.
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
    /// The inventoried IIS servers of the customers, for remote clients (the class name keeps the spelling its callers use).
    /// </summary>
    public class AssetManagementIISServerWebSerivceBL : AssetManagementItemWebServiceBL<AssetManagementIISServer, AssetManagementIISServerDTO>
    {
        public AssetManagementIISServerWebSerivceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Applies no filter, so the servers of every customer are returned.
        /// </summary>
        public Task<List<AssetManagementIISServerDTO>> GetAllAssetManagementIISServer() => GetDTOList();

        /// <summary>
        /// Matches CustomerI3D; the I3Ds of the returned servers are what the mime map setting
        /// query takes.
        /// </summary>
        public Task<List<AssetManagementIISServerDTO>> GetAllAssetManagementIISServerByCustomer(int customerI3D) =>
            GetDTOList(f => f.CustomerI3D == customerI3D);

        /// <summary>
        /// Saves one DTO per call; the Result comes from SaveDTOResult.
        /// </summary>
        public Task<Result<AssetManagementIISServerDTO>> SaveAssetManagementIISServer(AssetManagementIISServerDTO item) => SaveDTOResult(item);

        /// <summary>
        /// Deletes only the server row with this I3D; this method issues no delete for its mime map
        /// settings.
        /// </summary>
        public Task<Result> DeleteAssetManagementIISServerById(int i3D) => Delete(f => f.I3D == i3D);
    }
}
