using CylaTia.Shared.Enums.AccountType;

using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.CredentialProvider;

/// <summary>
/// DTO
/// </summary>
[DataContract]
public class UnifiedUserDTO
{
    /// <summary>
    /// Id
    /// </summary>
    [DataMember]
    public long Id { get; set; }

    /// <summary>
    /// Username
    /// </summary>
    [DataMember]
    public string Username { get; set; } = string.Empty;

    /// <summary>
    /// Domain
    /// </summary>
    [DataMember]
    public string Domain { get; set; } = string.Empty;

    /// <summary>
    /// Email
    /// </summary>
    [DataMember]
    public string? Email { get; set; }

    /// <summary>
    /// Typ des Accounts
    /// </summary>
    [DataMember]
    public AccountType AccountType { get; set; }

    /// <summary>
    /// AssetId (optional)
    /// </summary>
    [DataMember]
    public long? AssetId { get; set; }

    /// <summary>
    /// Asset Name
    /// </summary>
    [DataMember]
    public string? AssetName { get; set; }

    /// <summary>
    /// Gibt an ob MFA überhaupt mal eingerichtet wurde (wenn provisioned = false, heißt das der benutzer hat noch ein secret grid)
    /// </summary>
    [DataMember]
    public bool MfaEnabled { get; set; }

    /// <summary>
    /// Ob der benutzer mfa hochgefahren hat (device setup fertiggestellt)
    /// </summary>
    [DataMember]
    public bool? MfaProvisioned { get; set; }

    /// <summary>
    /// UserDataEntityId
    /// </summary>
    [DataMember]
    public long? UserDataEntityId { get; set; }
}
