using CylaTia.Shared.Enums.AccountType;

using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.CredentialProvider;

/// <summary>
/// DTO for mfa operation on a user
/// </summary>
[DataContract]
public class UserMfaOperationDTO
{
    /// <summary>
    /// userId to identify the user over all tenants
    /// </summary>
    [DataMember]
    public long UserId { get; set; }
    /// <summary>
    /// Username to display in messages
    /// </summary>
    [DataMember]
    public string Username { get; set; } = string.Empty;
    /// <summary>
    /// AccountType to identify user to switch tables
    /// </summary>
    [DataMember]
    public AccountType AccountType { get; set; }
    /// <summary>
    /// AssetId to identify user inside tenant to switch tables by ambiguities
    /// </summary>
    [DataMember]
    public long? AssetId { get; set; }
}
