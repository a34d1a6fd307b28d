using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// AD-Breach-Check result for a single user.
/// </summary>
[DataContract]
public class SecurityCheckAdBreachResultDTO
{
}
