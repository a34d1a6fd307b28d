using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RemoteInformation;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.RemoteInformation;

namespace Bradefen.BusinessLogic.WebServices.RemoteInformation;

/// <summary>
/// What a technician needs to reach a device or network device remotely (addresses, SupRemo and TeamViewer ids,
/// comments), read from the remote information views.
/// </summary>
public class RemoteInformationWebServiceBL : BaseBL
{
    public RemoteInformationWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<NetworkDeviceRemoteInformationDTO>> GetNetworkDeviceRemoteInformation(int networkDeviceI3D, LoggedInUser user)
    {
        return ToResult((await Session.GetGenericDAO<NetworkDeviceRemoteInformation>().GetList(n => n.I3D == networkDeviceI3D)).FirstOrDefault());
    }

    public async Task<Result<NetworkDeviceRemoteInformationDTO>> GetNetworkDeviceRemoteInformationByMacAddress(string macAddress, LoggedInUser user)
    {
        return ToResult((await Session.GetGenericDAO<NetworkDeviceRemoteInformation>().GetList(n => n.MacAddress == macAddress)).FirstOrDefault());
    }

    /// <summary>
    /// The network devices with the filter's customers, sites, types, MAC and IP addresses; an empty list does not narrow.
    /// </summary>
    public async Task<List<NetworkDeviceRemoteInformationDTO>> GetNetworkDeviceRemoteInformationByFilter(NetworkDeviceRemoteInformationFilter filter, LoggedInUser user)
    {
        List<int> customers = filter?.CustomerIDs ?? [];
        List<int> sites = filter?.CustomerSiteIDs ?? [];
        List<string> types = filter?.DeviceTypes ?? [];
        List<string> macs = filter?.MacAddresses ?? [];
        List<string> ips = filter?.IPAddresses ?? [];
        var list = await Session.GetGenericDAO<NetworkDeviceRemoteInformation>().GetList(n => (customers.Count == 0 || customers.Contains(n.CustomerID))
            && (sites.Count == 0 || sites.Contains(n.CustomerSiteID))
            && (types.Count == 0 || types.Contains(n.DeviceType))
            && (macs.Count == 0 || macs.Contains(n.MacAddress))
            && (ips.Count == 0 || ips.Contains(n.IPAddress)));
        return list.Select(ObjectMapper.Map<NetworkDeviceRemoteInformation, NetworkDeviceRemoteInformationDTO>).ToList();
    }

    /// <summary>
    /// The devices with the filter's customers, sites, classes and GUIDs; an empty list does not narrow. IPAddresses
    /// keeps a device one of whose (comma separated) private addresses or whose public address is listed.
    /// </summary>
    public async Task<List<DeviceRemoteInformationDTO>> GetDeviceRemoteInformation(DeviceRemoteInformationFilter filter, LoggedInUser user)
    {
        List<int> customers = filter?.CustomerIDs ?? [];
        List<int> sites = filter?.CustomerSiteIDs ?? [];
        List<string> classes = filter?.DeviceClasses ?? [];
        List<Guid> guids = filter?.DeviceGUIDs ?? [];
        List<string> ips = filter?.IPAddresses ?? [];
        var list = await Session.GetGenericDAO<DeviceRemoteInformation>().GetList(d => (customers.Count == 0 || customers.Contains(d.CustomerID))
            && (sites.Count == 0 || sites.Contains(d.CustomerSiteID))
            && (classes.Count == 0 || classes.Contains(d.DeviceClass))
            && (guids.Count == 0 || (d.DeviceGUID != null && guids.Contains(d.DeviceGUID.Value))));
        return list.Where(d => ips.Count == 0 || ips.Contains(d.PublicIPAddress)
                || (d.IPAddresses ?? "").Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries).Any(ips.Contains))
            .Select(ObjectMapper.Map<DeviceRemoteInformation, DeviceRemoteInformationDTO>).ToList();
    }

    private static Result<NetworkDeviceRemoteInformationDTO> ToResult(NetworkDeviceRemoteInformation information)
    {
        return information == null
            ? Result<NetworkDeviceRemoteInformationDTO>.AsError("The network device was not found.")
            : Result<NetworkDeviceRemoteInformationDTO>.AsSuccess(ObjectMapper.Map<NetworkDeviceRemoteInformation, NetworkDeviceRemoteInformationDTO>(information));
    }
}
