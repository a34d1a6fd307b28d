/*
 * Gives remote clients read-only access to inventoried dependencies between devices through the
 * generic base class: all mappings, or only those of one customer.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the inventoried dependencies between devices for remote clients.
    /// </summary>
    public class AssetManagementDeviceDependenyMappingWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementDeviceDependenyMapping, AssetManagementDeviceDependenyMappingDTO>
    {
        public AssetManagementDeviceDependenyMappingWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementDeviceDependenyMappingDTO>> GetAllAssetManagementDeviceDependenyMappings() => GetDTOList();

        /// <summary>
        /// Compares the mapping's own CustomerI3D with the key, so one call returns one customer's
        /// mappings.
        /// </summary>
        public Task<List<AssetManagementDeviceDependenyMappingDTO>> GetAllAssetManagementDeviceDependenyMappingByCustomer(int customerI3D) => GetDTOList(f => f.CustomerI3D == customerI3D);
    }
}
