using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// DTO for asset process entry
/// </summary>
[DataContract]
public class AssetProcessDTO : BaseDTO
{
    /// <summary>
    /// pid of process
    /// </summary>
    [DataMember]
    public int ProcessId { get; set; }
    /// <summary>
    /// process name
    /// </summary>
    [DataMember]
    public string ProcessName { get; set; } = null!;
    /// <summary>
    /// Name of the user the process is run as
    /// </summary>
    [DataMember]
    public string? Username { get; set; }
    /// <summary>
    /// Path to the process executable
    /// </summary>
    [DataMember]
    public string? ExecutablePath { get; set; }
    /// <summary>
    /// Cpu usage of the process
    /// </summary>
    [DataMember]
    public float CpuUsage { get; set; }
    /// <summary>
    /// Memory usage of the process in mega bytes
    /// </summary>
    [DataMember]
    public long MemoryUsageInMB { get; set; }
}
