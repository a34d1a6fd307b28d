using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// Software of a device together with its CVEs.
/// </summary>
[DataContract]
public class AssetSoftwareWithCVEDTO
{
}
