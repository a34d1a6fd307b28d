using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.User;

/// <summary>
/// A user of the API.
/// </summary>
[DataContract]
public class UserDTO : BaseDTO
{
}
