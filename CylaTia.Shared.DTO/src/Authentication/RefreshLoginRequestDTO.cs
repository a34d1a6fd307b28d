using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Authentication;

/// <summary>
/// Login Request with refreshtoken to get new logintoken
/// </summary>
[DataContract]
public class RefreshLoginRequestDTO
{
    /// <summary>
    /// Refreshtoken from login response
    /// </summary>
    [DataMember]
    public string? RefreshToken { get; set; }
}
