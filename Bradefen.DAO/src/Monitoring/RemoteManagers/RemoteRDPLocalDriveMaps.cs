using Bradefen.Data.Entities.Monitoring.RemoteManagers;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.RemoteManagers;

/// <summary>
/// A local drive handed to an RDP connection.
/// Names: table chosen here after its neighbour RemoteConnections (update scripts 11089, 11480); columns after the properties (chosen here).
/// </summary>
public class RemoteRDPLocalDriveMaps : ClassMap<RemoteRDPLocalDrive>
{
    public RemoteRDPLocalDriveMaps()
    {
        Table("RemoteRDPLocalDrives");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.RDPMetadataI3D).Column("RDPMetadataI3D");
        Map(m => m.DriveName).Column("DriveName");
    }
}
