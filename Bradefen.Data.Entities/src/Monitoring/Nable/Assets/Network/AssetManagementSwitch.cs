/*
 * Switch record per customer with optional site and assignment keys, descriptive strings,
 * firmware, management IP and a port count. PortCount is a plain int that nothing here ties to the
 * number of port rows.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementSwitch : BaseEntity
{
    public virtual int CustomerI3D { get; set; }
    public virtual int? CustomerSiteI3D { get; set; }
    public virtual string  Name { get; set; }
    public virtual string  Description { get; set; }
    public virtual string  Model { get; set; }
    public virtual string  MacAddress { get; set; }
    public virtual string Type { get; set; }
    public virtual string FirmwareVersion { get; set; }
    public virtual string ManagementIP { get; set; }
    public virtual int PortCount { get; set; }
    public virtual int? CustomerAssignmentI3D { get; set; }
}
