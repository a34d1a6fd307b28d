using Bradefen.Data.Entities.RemoteInformation;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RemoteInformation;

/// <summary>
/// The remote access data of the network devices (view cvw_NetworkDeviceRemoteInformation, as update script 50795
/// creates it); read only.
/// </summary>
public class NetworkDeviceRemoteInformationMaps : ClassMap<NetworkDeviceRemoteInformation>
{
    public NetworkDeviceRemoteInformationMaps()
    {
        Table("cvw_NetworkDeviceRemoteInformation");
        ReadOnly();
        Id(x => x.I3D).Column("NetworkDeviceID");
        Map(x => x.CustomerID);
        Map(x => x.CustomerSiteID);
        Map(x => x.CustomerName);
        Map(x => x.CustomerSiteName);
        Map(x => x.DeviceName);
        Map(x => x.CustomDeviceName);
        Map(x => x.DeviceType);
        Map(x => x.CustomDeviceType);
        Map(x => x.MacAddress);
        Map(x => x.LongComment);
        Map(x => x.ShortComment);
        Map(x => x.IPAddress);
    }
}
