/*
 * Serves port inventory rows through the shared item base class: one by key, all of them, or a
 * whole list saved in one call.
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
    /// Reads and saves the port inventory rows of devices for remote clients.
    /// </summary>
    public class AssetManagementPortWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementPort, AssetManagementPortDTO>
    {
        public AssetManagementPortWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementPortDTO> GetAssetManagementPortById(int i3D) => GetDTOById(i3D);

        public Task<List<AssetManagementPortDTO>> GetAllAssetManagementPortList() => GetDTOList();

        /// <summary>
        /// Awaits the base list save and returns its Result unchanged.
        /// </summary>
        public async Task<Result> SaveOrUpdatePortList(List<AssetManagementPortDTO> ports) => await SaveDTOList(ports);
    }
}
