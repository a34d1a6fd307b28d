/*
 * Serves devices' computer system rows to remote clients by passing predicates to GetDTOList of
 * AssetManagementItemWebServiceBL, which queries them and maps them to
 * AssetManagementComputerSystemDTO.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads the computer system inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementComputerSystemWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementComputerSystem, AssetManagementComputerSystemDTO>
    {
        public AssetManagementComputerSystemWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Returns a list with every row whose DeviceI3D matches, without narrowing it to one.
        /// </summary>
        public Task<List<AssetManagementComputerSystemDTO>> GetAssetManagementComputerSystemByDeviceId(int deviceI3D) =>
            GetDTOList(f => f.DeviceI3D == deviceI3D);

        public Task<List<AssetManagementComputerSystemDTO>> GetAllAssetManagementComputerSystemList() => GetDTOList();
    }
}
