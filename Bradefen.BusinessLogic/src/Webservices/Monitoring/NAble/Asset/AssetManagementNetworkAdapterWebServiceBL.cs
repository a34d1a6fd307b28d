using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Misc;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    /// <summary>
    /// Reads and saves the network adapters of devices and their IP configurations for remote clients.
    /// </summary>
    public class AssetManagementNetworkAdapterWebServiceBL : AssetManagementItemWebServiceBL<AssetManagementNetworkAdapter, AssetManagementNetworkAdapterDTO>
    {
        public AssetManagementNetworkAdapterWebServiceBL(DAOSession session) : base(session)
        {
        }

        public Task<AssetManagementNetworkAdapterDTO> GetAssetManagementNetworkAdapterById(int i3D) => GetDTOById(i3D);

        /// <summary>
        /// The network adapters of all devices of the customer.
        /// </summary>
        public async Task<List<AssetManagementNetworkAdapterDTO>> GetAssetManagementNetworkAdapterByCustomerId(int customerI3D)
        {
            IList<int> deviceI3Ds = await GetDeviceI3DsOfCustomer(customerI3D);
            return await GetDTOList(f => deviceI3Ds.Contains(f.DeviceI3D));
        }

        public Task<List<AssetManagementNetworkAdapterDTO>> GetAllAssetManagementNetworkAdapterList() => GetDTOList();

        public Task<Result<int>> UpdateNetworkAdapter(AssetManagementNetworkAdapterDTO dto) => SaveDTOKey(dto);

        /// <summary>
        /// Saves the configurations; one without a key updates the stored configuration of the same
        /// adapter and index, if there is one, else it is inserted.
        /// </summary>
        public async Task<List<AssetManagementNetworkAdapterConfigurationDTO>> SaveOrUpdateAssetManagementNetworkAdapterConfiguration(
            List<AssetManagementNetworkAdapterConfigurationDTO> configurations)
        {
            var dao = Session.GetGenericDAO<AssetManagementNetworkAdapterConfiguration>();
            var saved = new List<AssetManagementNetworkAdapterConfigurationDTO>();
            foreach (AssetManagementNetworkAdapterConfigurationDTO dto in configurations ?? [])
            {
                var entity = ObjectMapper.Map<AssetManagementNetworkAdapterConfigurationDTO, AssetManagementNetworkAdapterConfiguration>(dto);
                if (entity.I3D <= 0)
                {
                    int adapterI3D = entity.NetworkAdapterI3D, index = entity.Index;
                    var stored = await dao.GetEntity(f => f.NetworkAdapterI3D == adapterI3D && f.Index == index);
                    if (stored != null)
                    {
                        entity = ObjectMapper.Map(dto, stored);
                    }
                }

                saved.Add(ObjectMapper.Map<AssetManagementNetworkAdapterConfiguration, AssetManagementNetworkAdapterConfigurationDTO>(
                    await dao.SaveOrUpdate(entity)));
            }

            return saved;
        }

        /// <summary>
        /// Deletes the configurations that match all lists the filter sets and returns how many;
        /// a filter that sets no list deletes nothing.
        /// </summary>
        public async Task<int> DeleteAssetManagementNetworkAdapterConfiguration(AssetManagementNetworkAdapterConfigurationFilter filter)
        {
            List<int> i3Ds = filter?.I3Ds ?? [], adapterI3Ds = filter?.NetworkAdapterI3Ds ?? [], indexes = filter?.Indexes ?? [];
            List<string> deviceIds = filter?.DeviceIds ?? [];
            if (i3Ds.Count == 0 && adapterI3Ds.Count == 0 && indexes.Count == 0 && deviceIds.Count == 0)
            {
                return 0;
            }

            return await Session.GetGenericDAO<AssetManagementNetworkAdapterConfiguration>().Delete(f =>
                (i3Ds.Count == 0 || i3Ds.Contains(f.I3D)) && (adapterI3Ds.Count == 0 || adapterI3Ds.Contains(f.NetworkAdapterI3D))
                && (indexes.Count == 0 || indexes.Contains(f.Index)) && (deviceIds.Count == 0 || deviceIds.Contains(f.DeviceId)));
        }

        /// <summary>
        /// Deletes the network adapters with the filter's I3Ds and devices (each when given); a filter that
        /// names neither deletes nothing.
        /// </summary>
        public async Task<Result> DeleteAssetManagementNetworkAdapterByFilter(AssetManagementNetworkAdapterFilter filter)
        {
            var i3Ds = filter?.I3Ds ?? new List<int>();
            var deviceI3Ds = filter?.DeviceI3Ds ?? new List<int>();
            if (i3Ds.Count == 0 && deviceI3Ds.Count == 0)
            {
                return Result.AsError("The filter names no network adapter and no device.");
            }

            return await Delete(x => (i3Ds.Count == 0 || i3Ds.Contains(x.I3D)) && (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(x.DeviceI3D)));
        }
    }
}
