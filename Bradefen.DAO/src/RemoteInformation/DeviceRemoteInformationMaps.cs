/*
 * Maps a read-only database view of device remote-access data onto the DeviceRemoteInformation
 * entity, keyed by the view's DeviceID column.
 */
using Bradefen.Data.Entities.RemoteInformation;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RemoteInformation;

/// <summary>
/// The remote access data of the devices (view cvw_DeviceRemoteInformation, as update script 50795 creates it); read only.
/// </summary>
public class DeviceRemoteInformationMaps : ClassMap<DeviceRemoteInformation>
{
    public DeviceRemoteInformationMaps()
    {
        Table("cvw_DeviceRemoteInformation");
        // The mapping is immutable, so changes made to loaded entities are not written back to the
        // view.
        ReadOnly();
        // DeviceID is the entity key, so rows sharing a DeviceID resolve to the same entity within
        // a session.
        Id(x => x.I3D).Column("DeviceID");
        Map(x => x.CustomerID);
        Map(x => x.CustomerSiteID);
        Map(x => x.CustomerName);
        Map(x => x.CustomerSiteName);
        Map(x => x.DeviceName);
        Map(x => x.DeviceGUID);
        Map(x => x.DeviceClass);
        Map(x => x.LongComment);
        Map(x => x.ShortComment);
        // These two properties differ from the view's column names, so their columns are named
        // explicitly.
        Map(x => x.IPAddresses).Column("PrivateIP");
        Map(x => x.PublicIPAddress).Column("PublicIP");
        Map(x => x.SupremoClientID);
        Map(x => x.SupremoClientPassword);
        Map(x => x.TeamviewerClientID);
    }
}
