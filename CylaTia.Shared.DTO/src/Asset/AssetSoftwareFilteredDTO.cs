using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// Software of a device with the CVEs left after filtering by severity.
/// </summary>
[DataContract]
public class AssetSoftwareFilteredDTO
{
}
