/*
 * Holds one zone of a DNS server: its name, a type from the DNSZoneTypes enum, and nullable flags
 * for auto-created, IsDsIntegrated, reverse lookup and signed; ToString shows the zone name.
 */
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDNSZone : BaseEntity
{
    public virtual int DNSServerI3D { get; set; }

    public string ZoneName { get; set; }

    public DNSZoneTypes ZoneType { get; set; }

    public bool? IsAutoCreated { get; set; }

    public bool? IsDsIntegrated { get; set; }

    public bool? IsReverseLookupZone { get; set; }

    public bool? IsSigned { get; set; }

    public override string ToString()
    {
        return ZoneName;
    }
}
