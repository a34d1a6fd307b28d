using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// DTO for asset software entry with linked  CVE counts
/// </summary>
[DataContract]
public class AssetSoftwareWithCVECountDTO
{
    /// <summary>
    /// ApplicationId for CVE mapping
    /// </summary>
    [DataMember]
    public long ApplicationId { get; set; }
    /// <summary>
    /// Application name
    /// </summary>
    [DataMember]
    public string ApplicationName { get; set; } = null!;
    /// <summary>
    /// Version for this software installation on the device
    /// </summary>
    [DataMember]
    public string? Version { get; set; } = null!;
    /// <summary>
    /// Amount of devices this software is used on
    /// </summary>
    [DataMember]
    public int DeviceCount { get; set; }
    /// <summary>
    /// Amount of CVEs on this software
    /// </summary>
    [DataMember]
    public int CVECount { get; set; }
    /// <summary>
    /// Mean CVE score of CVEs for this software
    /// </summary>
    [DataMember]
    public double CVEScore { get; set; }
    /// <summary>
    /// List of Devices that currently have this software installed
    /// </summary>
    [DataMember]
    public List<AffectedDeviceInfoDTO> AffectedDevices { get; set; } = null!;
}
