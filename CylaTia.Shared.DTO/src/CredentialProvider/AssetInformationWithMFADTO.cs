using System.Runtime.Serialization;

using CylaTia.Shared.Enums.CredentialProvider;

namespace CylaTia.Shared.DTO.CredentialProvider;

/// <summary>
/// DTO for asset/customer entry including mfa status information
/// </summary>
[DataContract]
public class AssetInformationWithMFADTO
{
    /// <summary>
    /// Device name
    /// </summary>
    [DataMember]
    public string DeviceName { get; set; } = null!;
    /// <summary>
    /// Last Updated
    /// </summary>
    [DataMember]
    public DateTime? LastUpdated { get; set; }
    /// <summary>
    /// Unique Identifier
    /// </summary>
    [DataMember]
    public Guid UniqueIdentifier { get; set; }
    /// <summary>
    /// Customer name
    /// </summary>
    [DataMember]
    public string CustomerName { get; set; } = null!;
    /// <summary>
    /// Customer number
    /// </summary>
    [DataMember]
    public string CustomerNumber { get; set; } = null!;
    /// <summary>
    /// Forces all users on this device to do MFA
    /// </summary>
    [DataMember]
    public bool ForceMfaForAllUsers { get; set; }
    /// <summary>
    /// MFA status for device if it exists. If there was no mfa status update from the device, this is null
    /// </summary>
    [DataMember]
    public MfaStatus? MfaStatus { get; set; }
    /// <summary>
    /// Timestamp of last mfa status change
    /// </summary>
    [DataMember]
    public DateTime? LastMfaStatusChange { get; set; }
}
