/*
 * Replication link within a forest from a source to a destination server, with compression and
 * enabled flags and an optional interval in minutes and transport type.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

public class AssetManagementADReplication : BaseEntity
{
    public virtual int ForestI3D { get; set; }

    public virtual string SourceServer { get; set; }
    public virtual string DestinationServer { get; set; }
    public virtual string Name { get; set; }
    public virtual bool DataCompressionEnabled { get; set; }
    public virtual bool Enabled { get; set; }
    public virtual int? ReplicationMinutes { get; set; }
    public virtual ADSiteLinkTransportType? TransportType { get; set; }
}
