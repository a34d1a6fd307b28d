using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.CredentialProvider;

/// <summary>
/// Only members marked DataMember are serialized under DataContract. Inherited members travel only
/// if BaseDTO marks them too. The Grid flags and GridProvisionSkipMaximum are read together, so
/// change them as one set.
/// </summary>
[DataContract]
public class UserDataEntityDTO : BaseDTO
{
    /// <summary>
    /// Customer number of the user
    /// </summary>
    [DataMember]
    public string? Customernumber { get; set; }
    /// <summary>
    /// Domain of the user
    /// </summary>
    [DataMember]
    public string? Domain { get; set; }
    /// <summary>
    /// Username
    /// </summary>
    [DataMember]
    public string? Username { get; set; }
    /// <summary>
    /// User can log on using grid based mfa
    /// </summary>
    [DataMember]
    public bool GridEnabled { get; set; }
    /// <summary>
    /// User has grid based mfa set up on a device
    /// </summary>
    [DataMember]
    public bool GridProvisioned { get; set; }
    /// <summary>
    /// Number of times the grid based mfa setup is allowed to be skipped by user (loaded by credeital provider)
    /// </summary>
    [DataMember]
    public int GridProvisionSkipMaximum { get; set; }
    /// <summary>
    /// User will be forced to change password on next login
    /// </summary>
    [DataMember]
    public bool GridMustChange { get; set; }
}
