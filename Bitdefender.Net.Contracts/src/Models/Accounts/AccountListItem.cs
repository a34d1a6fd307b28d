/*
 * Newtonsoft.Json model of one account entry that maps camelCase JSON keys to properties. The
 * nested profile object maps to AccountProfile and the rights object maps to AccountRights.
 */
using Bitdefender.Net.Contracts.Enums;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models.Accounts;

public class AccountListItem
{
    /// <summary>
    /// Count is typed as a string, not a number.
    /// </summary>
    [JsonProperty("count")]
    public string? Count { get; set; }
    
    [JsonProperty("email")]
    public string? Email { get; set; }
    
    [JsonProperty("profile")]
    public AccountProfile? Profile { get; set; }
    
    /// <summary>
    /// Non-nullable enum, so a missing role leaves 0, which matches no AccountRole member.
    /// </summary>
    [JsonProperty("role")]
    public AccountRole Role { get; set; }
    
    [JsonProperty("rights")]
    public AccountRights? Rights { get; set; }
    
    [JsonProperty("passwordLifetime")]
    public int PasswordLifetime { get; set; }
    
    /// <summary>
    /// Non-nullable bools such as this read as false when the key is absent.
    /// </summary>
    [JsonProperty("accountLockdown")]
    public bool AccountLockdown { get; set; }
    
    [JsonProperty("twoFactorAuthenticationStatus")]
    public bool TwoFactorAuthenticationStatus { get; set; }
    
    [JsonProperty("companyName")]
    public string? CompanyName { get; set; }
    
    [JsonProperty("companyId")]
    public string? CompanyId { get; set; }
}
