/*
 * Read-only: each method asks the base class's GetDTOList for the phones matching one exact key,
 * or for all of them, and gets the rows mapped to DTOs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the mobile phones of the asset inventory for remote clients.
    /// </summary>
    public class AssetManagementMobilePhoneWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementMobilePhone, AssetManagementMobilePhoneDTO>
    {
        public AssetManagementMobilePhoneWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<List<AssetManagementMobilePhoneDTO>> GetAllAssetManagementMobilePhones() => GetDTOList();

        /// <summary>
        /// Each of the two filtered reads tests one key for equality; no method restricts by model
        /// and customer at once.
        /// </summary>
        public Task<List<AssetManagementMobilePhoneDTO>> GetAllAssetManagementMobilePhoneByModel(int modelI3D) =>
            GetDTOList(f => f.ModelI3D == modelI3D);

        public Task<List<AssetManagementMobilePhoneDTO>> GetAllAssetManagementMobilePhoneByCustomer(int customerI3D) =>
            GetDTOList(f => f.CustomerI3D == customerI3D);
    }
}
