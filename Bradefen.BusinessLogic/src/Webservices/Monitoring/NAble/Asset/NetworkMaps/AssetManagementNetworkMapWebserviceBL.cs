using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.RestRequests.NetworkMap;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.NetworkMaps;

/// <summary>
/// The network map's view of the inventory: which inventoried device stands behind a MAC address.
/// </summary>
public class AssetManagementNetworkMapWebserviceBL : BaseBL
{
    public AssetManagementNetworkMapWebserviceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// For each MAC address of a customer, the Windows device one of whose network adapters has it,
    /// or else the SNMP device with it (MAC addresses compared without regard to case); an address
    /// neither knows gives no item.
    /// </summary>
    public async Task<Result<List<AssetManagementNetworkMapItemDTO>>> GetDetailsFromMacAddress(List<GetDeviceDetailsByMacAddressRequestDeviceDetails> devices)
    {
        var items = new List<AssetManagementNetworkMapItemDTO>();
        foreach (var wanted in devices ?? new List<GetDeviceDetailsByMacAddressRequestDeviceDetails>())
        {
            var mac = wanted.MacAddress?.ToUpper();
            if (string.IsNullOrEmpty(mac))
            {
                continue;
            }

            var adapterDeviceI3Ds = (await Session.GetGenericDAO<AssetManagementNetworkAdapter>().GetList(x => x.MACAddress.ToUpper() == mac))
                .Select(x => x.DeviceI3D).ToList();
            var device = adapterDeviceI3Ds.Count == 0 ? null
                : await Session.GetGenericDAO<AssetManagementDevice>().GetEntity(x => adapterDeviceI3Ds.Contains(x.I3D) && x.CustomerI3D == wanted.CustomerI3D);
            if (device != null)
            {
                items.Add(new AssetManagementNetworkMapItemDTO { WindowsDevice = ObjectMapper.Map<AssetManagementDevice, AssetManagementDeviceDTO>(device) });
                continue;
            }

            var snmpDevice = await Session.GetGenericDAO<AssetManagementSNMPDetail>().GetEntity(x => x.MacAddress.ToUpper() == mac && x.CustomerI3D == wanted.CustomerI3D);
            if (snmpDevice != null)
            {
                items.Add(new AssetManagementNetworkMapItemDTO { SNMPDevice = ObjectMapper.Map<AssetManagementSNMPDetail, AssetManagementSNMPDetailDTO>(snmpDevice) });
            }
        }

        return Result<List<AssetManagementNetworkMapItemDTO>>.AsSuccess(items);
    }
}
