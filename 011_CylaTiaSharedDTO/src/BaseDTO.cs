using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO;

/// <summary>
/// Base of the stored DTOs.
/// </summary>
[DataContract]
public class BaseDTO
{
}
