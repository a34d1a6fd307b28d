using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO;

/// <summary>
/// Base of the stored DTOs that carry a name.
/// </summary>
[DataContract]
public class BaseNamedDTO : BaseDTO
{
}
