using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.User;

/// <summary>
/// A group of users.
/// </summary>
[DataContract]
public class GroupDTO : BaseDTO
{
}
