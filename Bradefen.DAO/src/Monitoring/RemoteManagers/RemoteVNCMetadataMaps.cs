using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.RemoteManagers;

/// <summary>
/// The VNC settings of a remote connection.
/// Names: table chosen here after its neighbour RemoteConnections (update scripts 11089, 11480); columns after the properties (chosen here).
/// </summary>
public class RemoteVNCMetadataMaps : ClassMap<RemoteVNCMetadata>
{
    public RemoteVNCMetadataMaps()
    {
        Table("RemoteVNCMetadatas");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.RemoteConnectionI3D).Column("RemoteConnectionI3D").Nullable();
        Map(m => m.Name).Column("Name");
        Map(m => m.Port).Column("Port");
        Map(m => m.Display).Column("Display");
        Map(m => m.UseAdjustResolution).Column("UseAdjustResolution");
        Map(m => m.UseViewOnly).Column("UseViewOnly");
    }
}
