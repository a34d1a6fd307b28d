using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.CredentialProvider;

/// <summary>
/// DTO for customer settings regarding mfa
/// </summary>
[DataContract]
public class CustomerMFASettingsDTO
{
    /// <summary>
    /// Minimum length for secret squares if grid is in use
    /// </summary>
    [DataMember]
    public int GridSecretSquaresMinLength { get; set; }
    /// <summary>
    /// Login attempts to be made before lockout
    /// </summary>
    [DataMember]
    public int LockoutAttempts { get; set; }
    /// <summary>
    /// Duration of lockout state
    /// </summary>
    [DataMember]
    public TimeSpan LockoutPeriod { get; set; }
    /// <summary>
    /// Time after which the lockout attempts will be reset if the next starts after this period
    /// </summary>
    [DataMember]
    public TimeSpan LockoutResetPeriod { get; set; }
    /// <summary>
    /// Time to live for the customer mfa information in cache without querying the database
    /// </summary>
    [DataMember]
    public TimeSpan CacheTtl { get; set; }
    /// <summary>
    /// List of ip networks in cidr notation for which mfa will not be triggered
    /// </summary>
    [DataMember]
    public List<string> TrustedNetworks { get; set; } = new List<string>();
    /// <summary>
    /// List if disabled credential providers for customer. If logon from this customer is triggered, mfa will not be used
    /// </summary>
    [DataMember]
    public List<string> DisableCredentialProviderGuids { get; set; } = new List<string>();
}
