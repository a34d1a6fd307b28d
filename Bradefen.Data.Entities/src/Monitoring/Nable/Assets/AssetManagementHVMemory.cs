/*
 * Holds memory figures for one HV virtual system setting. All values are nullable, so values that
 * were not reported stay null, and only ElementName is marked for data-contract serialization.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHVMemory : BaseEntity
{
    public int HVVirtualSystemSettingsI3D { get; set; }

    public bool? DynamicMemoryEnabled { get; set; }

    public int? Limit { get; set; }

    public int? VirtualQuantity { get; set; }

    public int? Weight { get; set; }

    public int? TargetMemoryBuffer { get; set; }

    [DataMember]
    public string ElementName { get; set; }

    /// <summary>
    /// Returns ElementName unchanged, so a row without one displays as null.
    /// </summary>
    public override string ToString()
    {
        return ElementName;
    }
}
