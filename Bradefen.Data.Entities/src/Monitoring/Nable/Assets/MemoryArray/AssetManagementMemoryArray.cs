/*
 * Full memory array record extending the overview with descriptive strings, physical dimensions,
 * capabilities, install date and enum-typed location, error correction, status and use. Nearly
 * every value is nullable, so a property that was never reported stays null rather than zero or
 * false.
 */
using Bradefen.Interfaces.Monitoring.Nable.Assets.MemoryArray;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.MemoryArray;

public class AssetManagementMemoryArray : AssetManagementMemoryArrayOverview
{
    public virtual string Caption { get; set; }
    public virtual string CreationClassName { get; set; }
    /// <summary>
    /// Dimensions and weight are nullable floats with no unit fixed by this type.
    /// </summary>
    public virtual float? Depth { get; set; }
    public virtual string Description { get; set; }
    public virtual float? Height { get; set; }
    public virtual bool? HotSwappable { get; set; }
    public virtual DateTime? InstallDate { get; set; }
    public virtual MemoryArrayLocation? Location { get; set; }
    public virtual string Manufacturer { get; set; }
    /// <summary>
    /// Unsigned and nullable, so a capacity cannot be negative and may be absent.
    /// </summary>
    public virtual ulong? MaxCapacity { get; set; }
    public virtual MemoryArrayMemoryErrorCorrection? MemoryErrorCorrection { get; set; }
    public virtual string Model { get; set; }
    public virtual string Name { get; set; }
    public virtual string OtherIdentifyingInfo { get; set; }
    public virtual string PartNumber { get; set; }
    public virtual bool? PoweredOn { get; set; }
    public virtual bool? Removable { get; set; }
    public virtual bool? Replaceable { get; set; }
    public virtual string SerialNumber { get; set; }
    public virtual string SKU { get; set; }
    public virtual MemoryArrayStatus? Status { get; set; }
    public virtual MemoryArrayUse? Use { get; set; }
    public virtual string Version { get; set; }
    public virtual float? Weight { get; set; }
    public virtual float? Width { get; set; }
}
