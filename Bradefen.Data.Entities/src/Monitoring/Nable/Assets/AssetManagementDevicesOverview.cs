/*
 * Holds one row of a device overview with customer, operating system, license, memory, online and
 * crawler status fields.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDevicesOverview : BaseEntity
{
    public int? CustomerI3D { get; set; }

    public string CustomerName { get; set; }

    public string ShortName { get; set; }

    public DateTime? LastUpdate { get; set; }

    public string DeviceClass { get; set; }

    /// <summary>
    /// Ram and the memory values are floats; no unit is fixed by this class.
    /// </summary>
    public float Ram { get; set; }

    public string OS { get; set; }

    public string LicenseKey { get; set; }

    public string LicenseType { get; set; }

    public float MemoryFreeComplete { get; set; }

    public float MemoryComplete { get; set; }

    public bool IsSystemCralwerInstalled { get; set; }

    public int SystemCrawlerStatus { get; set; }

    /// <summary>
    /// Nullable, unlike the crawler flags, so an unknown online state stays null rather than false.
    /// </summary>
    public bool? IsOnline { get; set; }

    public string NewDeviceName { get; set; }

    public string UserName { get; set; }

    public bool IsSystemCrawlerRestart { get; set; }

    /// <summary>
    /// Free text paired with the IsSystemCrawlerRestart flag.
    /// </summary>
    public string SystemCrawlerRestartLog { get; set; }
}
