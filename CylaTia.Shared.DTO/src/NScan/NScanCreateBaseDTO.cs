using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

/// <summary>
/// Base of the scan entity create requests.
/// </summary>
[DataContract]
public class NScanCreateBaseDTO
{
}
