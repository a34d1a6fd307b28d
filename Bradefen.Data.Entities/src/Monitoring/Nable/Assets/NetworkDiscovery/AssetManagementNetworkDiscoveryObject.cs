/*
 * Host found by network discovery for a customer and optional site: host name, domain, IPv4, MAC
 * and vendor strings, a custom name, type and note, and first and latest found times, both
 * nullable.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.NetworkDiscovery;

public class AssetManagementNetworkDiscoveryObject : BaseEntity
{
    public virtual int CustomerI3D { get; set; }
    public virtual int? CustomerSiteI3D { get; set; }
    public virtual string HostName { get; set; }
    public virtual string Domain { get; set; }
    public virtual string IPv4Address { get; set; }
    public virtual string MacAddress { get; set; }
    public virtual string Vendor { get; set; }
    public virtual string CustomName { get; set; }
    public virtual string CustomType { get; set; }
    public virtual string Note { get; set; }
    public virtual DateTime? FirstFoundAt { get; set; }
    public virtual DateTime? FoundAt { get; set; }
}
