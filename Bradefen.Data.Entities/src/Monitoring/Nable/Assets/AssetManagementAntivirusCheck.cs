using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

/// <summary>
/// Entität für Antivirus-Check-Einstellungen im Asset Management
/// </summary>
public class AssetManagementAntivirusCheck : BaseEntity
{
    /// <summary>
    /// Gets or sets whether windows defender should be ignored in antivirus check
    /// </summary>
    [DataMember]
    public bool IgnoreWindowsDefender { get; set; }

    /// <summary>
    /// Gets or sets if child record shall be updated as well
    /// </summary>
    [DataMember]
    public bool IsChildRecordUpdate { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the device
    /// </summary>

    [DataMember]
    public int DeviceI3D { get; set; }

    /// <summary>
    /// Gets or sets the customer id of the customer
    /// </summary>
    [DataMember]
    public int CustomerI3D { get; set; }


    /// <summary>
    /// Gets or sets the custom Interval Type
    /// </summary>
    [DataMember]
    public int IntervalKind { get; set; }

    /// <summary>
    /// Gets or sets the custom Interval Value
    /// </summary>
    [DataMember]
    public int? IntervalValue { get; set; }
}
