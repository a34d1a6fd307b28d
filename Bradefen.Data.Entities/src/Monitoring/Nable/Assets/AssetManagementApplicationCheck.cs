using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

/// <summary>
/// Entität für Anwendungsüberwachung-Checks im Asset Management
/// </summary>
public class AssetManagementApplicationCheck : BaseEntity
{
    /// <summary>
    /// Gets or sets the application name
    /// </summary>
    [DataMember]
    public string ApplicationName { get; set; }

    /// <summary>
    /// Gets or sets if a process related to the application will be started if it isn´t running
    /// </summary>
    [DataMember]
    public bool IsApplicationStart { get; set; }

    /// <summary>
    /// Gets or sets the application parameters
    /// </summary>
    [DataMember]
    public string ApplicationParameters { get; set; }

    /// <summary>
    /// Gets or sets the max memory load in megabytes for warning
    /// </summary>
    [DataMember]
    public int MaxMemoryLoadWarning { get; set; }

    /// <summary>
    /// Gets or sets the max memory load in megabytes for error
    /// </summary>
    [DataMember]
    public int MaxMemoryLoadError { get; set; }

    /// <summary>
    /// Gets or sets if child record shall be updated as well
    /// </summary>
    [DataMember]
    public bool IsChildRecordUpdate { get; set; }

    /// <summary>
    /// Gets or sets the device id
    /// </summary>

    [DataMember]
    public int DeviceI3D { get; set; }

    /// <summary>
    /// Gets or sets the customer id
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
