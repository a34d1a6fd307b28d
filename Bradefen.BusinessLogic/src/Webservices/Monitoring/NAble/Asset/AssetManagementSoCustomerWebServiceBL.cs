/*
 * Gives remote clients read access to SoCustomer inventory rows as DTOs, either one row by key or
 * all rows. Both methods delegate to the generic base helpers and add no filtering of their own,
 * and the class keeps no state beyond the session handed to its base.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the SoCustomer inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementSoCustomerWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementSoCustomer, AssetManagementSoCustomerDTO>
    {
        public AssetManagementSoCustomerWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementSoCustomerDTO> GetAssetManagementSoCustomerById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementSoCustomerDTO>> GetAllAssetManagementSoCustomerList() => GetDTOList();
    }
}
