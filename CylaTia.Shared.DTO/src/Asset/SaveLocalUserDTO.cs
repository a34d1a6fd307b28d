using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// A local user of a device as the agent sends it.
/// </summary>
[DataContract]
public class SaveLocalUserDTO
{
}
