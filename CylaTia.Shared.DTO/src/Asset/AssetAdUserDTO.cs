namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// DTO for AD User
/// </summary>
public class AssetAdUserDTO
{
    /// <summary>
    /// Username
    /// </summary>
    public string Username { get; set; } = null!;
    /// <summary>
    /// Domain the username belongs to
    /// </summary>
    public string? Domain { get; set; }
    /// <summary>
    /// Email address
    /// </summary>
    public string? Email { get; set; }
    /// <summary>
    /// NTLM password hash
    /// </summary>
    public string? NTLMHash { get; set; }
    /// <summary>
    /// Security Identifier
    /// </summary>
    public string? Sid { get; set; }
    /// <summary>
    /// Last time it has been scanned for password breaches
    /// </summary>
    public DateTime? LastBreachScan { get; set; }
    /// <summary>
    /// Assigned Customer
    /// </summary>
    public long CustomerId { get; set; }
    /// <summary>
    /// Assigned Customer Name
    /// </summary>
    public string CustomerName { get; set; } = null!;
}
