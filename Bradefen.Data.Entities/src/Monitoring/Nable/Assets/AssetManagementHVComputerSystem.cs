/*
 * Holds one computer system entry under an HVSystemServiceSetting value, with state codes as
 * nullable ints; ToString shows the element name.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHVComputerSystem : BaseEntity
{
    public int HVSystemServiceSettingI3D { get; set; }

    public string ElementName { get; set; }

    public string Description { get; set; }

    public int? EnabledState { get; set; }

    public int? HealthState { get; set; }

    public int? OperationalStatus { get; set; }

    public DateTime? InstallDate { get; set; }

    /// <summary>
    /// An int, so it can hold at most 2,147,483,647 ms, about 24.8 days.
    /// </summary>
    public int? OnTimeInMilliseconds { get; set; }

    public string SnapshotDataRoot { get; set; }

    public int? AutomaticShutdownAction { get; set; }

    public int? AutomaticStartupAction { get; set; }

    /// <summary>
    /// The startup delay is stored as a DateTime, not a TimeSpan.
    /// </summary>
    public DateTime? AutomaticStartupActionDelay { get; set; }

    public DateTime? LastUpdate { get; set; }

    public override string ToString()
    {
        return ElementName;
    }
}
