/*
 * Read-only: each method maps the device model rows that match one exact key, or all rows, to DTOs
 * through the base class's GetDTOList.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the device models of the asset inventory for remote clients.
    /// </summary>
    public class AssetManagementModelWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementModel, AssetManagementModelDTO>
    {
        public AssetManagementModelWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementModelDTO>> GetAllAssetManagementModel() => GetDTOList();

        /// <summary>
        /// Category and manufacturer filters are not combined: each read tests its single key field
        /// for equality and ignores the other.
        /// </summary>
        public Task<List<AssetManagementModelDTO>> GetAllAssetManagementModelByCategory(int categoryI3D) =>
            GetDTOList(f => f.CategoryI3D == categoryI3D);

        public Task<List<AssetManagementModelDTO>> GetAllAssetManagementModelByManufacturer(int manufacturerI3D) =>
            GetDTOList(f => f.ManufacturerI3D == manufacturerI3D);
    }
}
