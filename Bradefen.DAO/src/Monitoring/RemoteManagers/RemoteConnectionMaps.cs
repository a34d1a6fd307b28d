using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.RemoteManagers;

/// <summary>
/// A remote connection of a customer (or a folder of them); its settings are read and saved on their own.
/// Names: table and CustomerI3D named by update scripts 11089/11480; the other columns after the properties (chosen here).
/// </summary>
public class RemoteConnectionMaps : ClassMap<RemoteConnection>
{
    public RemoteConnectionMaps()
    {
        Table("RemoteConnections");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ConnectionName).Column("ConnectionName");
        Map(m => m.DisplayName).Column("DisplayName");
        Map(m => m.Description).Column("Description");
        Map(m => m.RemoteTypeI3D).Column("RemoteTypeI3D");
        Map(m => m.FolderI3D).Column("FolderI3D").Nullable();
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.SettingValue).Column("SettingValue");
        Map(m => m.CredetialValue).Column("CredetialValue");
        Map(m => m.SettingGroupValue).Column("SettingGroupValue");
        Map(m => m.CredentialGroupValue).Column("CredentialGroupValue");
        Map(m => m.DeviceI3D).Column("DeviceI3D").Nullable();
    }
}
