using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

/// <summary>
/// An AD site link in a forest. The nullable fields are null when the value was not reported.
/// </summary>
public class AssetManagementADSiteLink : BaseEntity
{
    public virtual int ForestI3D { get; set; }

    public virtual string Name { get; set; }
    public virtual int? Cost { get; set; }
    public virtual bool? DataCompressionEnabled { get; set; }
    public virtual bool? NotificationEnabled { get; set; }
    public virtual bool? ReciprocalReplicationEnabled { get; set; }
    public virtual TimeSpan? ReplicationInterval { get; set; }

    /// <summary>
    /// Only for NHibernate mapping, use <see cref="ReplicationInterval"/>
    /// </summary>
    [Obsolete("Only for NHibernate mapping, use ReplicationInterval")]
    public virtual long? ReplicationIntervalTicks
    {
        // A null interval is written as null ticks and loads back as null,
        // so null survives a round trip.
        get => ReplicationInterval?.Ticks;
        set => ReplicationInterval = value.HasValue ? TimeSpan.FromTicks(value.Value) : (TimeSpan?)null;
    }

    public virtual ADSiteLinkTransportType? TransportType {get;set;}

    /// <summary>
    /// Dot Separated List of Id's, not modelable because of DB legacy
    /// </summary>
    public virtual string Sites { get; set; }
}
