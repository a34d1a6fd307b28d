using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// An AD user as the agent sends it.
/// </summary>
[DataContract]
public class AssetAdUserSaveDTO
{
}
