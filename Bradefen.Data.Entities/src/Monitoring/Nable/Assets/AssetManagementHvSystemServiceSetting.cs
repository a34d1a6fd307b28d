/*
 * Settings scanned for one HV system service, such as default storage paths, the MAC address range
 * and NUMA spanning, with a nullable ScanDate.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHVSystemServiceSetting : BaseEntity
{
    public int HVSystemServiceI3D { get; set; }

    public DateTime? ScanDate { get; set; }

    public string DefaultExternalDataRoot { get; set; }

    public string DefaultVirtualHardDiskPath { get; set; }

    public string MaximumMacAddress { get; set; }

    public string MinimumMacAddress { get; set; }

    public bool? NumaSpanningEnabled { get; set; }

    /// <summary>
    /// Returns a fixed label, so every instance shows the same text whatever its values.
    /// </summary>
    public override string ToString()
    {
        return "Hyper-Visor Einstellungen";
    }
}
