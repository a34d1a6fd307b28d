using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// Software installed on a device.
/// </summary>
[DataContract]
public class AssetSoftwareDTO : BaseDTO
{
}
