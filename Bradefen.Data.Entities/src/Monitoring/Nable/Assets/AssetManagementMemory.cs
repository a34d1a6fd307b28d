/*
 * Physical memory module of a device, listing location, part and serial numbers, manufacturer,
 * speed and capacity, with the remaining descriptive values as nullable ints, bools and strings.
 * MemoryArrayI3D is nullable while DeviceI3D is a plain int, so a module can lack an array link
 * but always holds a device value.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementMemory : BaseEntity
{
    public virtual string Location { get; set; }

    public virtual int? MemoryArrayI3D { get; set; }

    public virtual string PartNumber { get; set; }

    public virtual string SerialNumber { get; set; }

    public virtual string Type { get; set; }

    public virtual string Manufacturer { get; set; }

    public virtual string Speed { get; set; }

    /// <summary>
    /// Capacity and Speed are strings, so sorting or summing them needs parsing first.
    /// </summary>
    public virtual string Capacity { get; set; }

    public virtual string Caption { get; set; }

    public virtual string CreationClassName { get; set; }

    public virtual int? DataWidth { get; set; }

    public virtual string Description { get; set; }

    public virtual string DeviceLocator { get; set; }

    public virtual int? FormFactor { get; set; }

    public virtual bool? HotSwappable { get; set; }

    public virtual DateTime? InstallDate { get; set; }

    public virtual int? InterleaveDataDepth { get; set; }

    public virtual int? InterleavePosition { get; set; }

    public virtual int? MemoryType { get; set; }

    public virtual string Model { get; set; }

    public virtual string Name { get; set; }

    public virtual string OtherIdentifyingInfo { get; set; }

    public virtual int? PositionInRow { get; set; }

    public virtual bool? PoweredOn { get; set; }

    public virtual bool? Removable { get; set; }

    public virtual bool? Replaceable { get; set; }

    public virtual string SKU { get; set; }

    public virtual string Status { get; set; }

    public virtual string Tag { get; set; }

    public virtual int? TotalWidth { get; set; }

    public virtual int? TypeDetail { get; set; }

    public virtual string Version { get; set; }

    public virtual int DeviceI3D { get; set; }

    public virtual int EmergencyPlanCount { get; set; }

    /// <summary>
    /// Returns SerialNumber, so a module without one displays as null or empty.
    /// </summary>
    public override string ToString()
    {
        return SerialNumber;
    }
}
