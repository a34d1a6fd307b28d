/*
 * Read-only: both methods map matching manufacturer rows to DTOs through the base class's
 * GetDTOList, and the class offers no save or delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the manufacturers of the asset inventory for remote clients.
    /// </summary>
    public class AssetManagementManufacturerWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementManufacturer, AssetManagementManufacturerDTO>
    {
        public AssetManagementManufacturerWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementManufacturerDTO>> GetAllAssetManagementManufacturer() => GetDTOList();

        /// <summary>
        /// Only rows whose name equals the argument as a whole are returned; a part of a name
        /// matches nothing.
        /// </summary>
        public Task<List<AssetManagementManufacturerDTO>> GetAllAssetManagementManufacturerByName(string name) =>
            GetDTOList(f => f.Name == name);
    }
}
