using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// DTO for a device affected by a software entry
/// </summary>
[DataContract]
public class AffectedDeviceInfoDTO
{
    /// <summary>
    /// Unique Identifier of device
    /// </summary>
    [DataMember]
    public Guid UniqueIdentifier { get; set; }
    /// <summary>
    /// device name of the device
    /// </summary>
    [DataMember]
    public string DeviceName { get; set; } = null!;
}
