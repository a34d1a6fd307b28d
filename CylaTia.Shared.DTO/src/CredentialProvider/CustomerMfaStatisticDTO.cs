using CylaTia.Shared.DTO.Administration.Customer;

namespace CylaTia.Shared.DTO.CredentialProvider;

/// <summary>
/// Object containing mfa stats for single customer
/// </summary>
public class CustomerMfaUserCountDTO
{
    /// <summary>
    /// Name of customer
    /// </summary>
    public string CustomerName { get; set; } = null!;
    /// <summary>
    /// User count in total
    /// </summary>
    public int UserCount { get; set; }
    /// <summary>
    /// Users that use MFA
    /// </summary>
    public List<string> MfaUsers { get; set; } = null!;
}

/// <summary>
/// Customer mfa Statistic DTO
/// </summary>
public class CustomerMfaStatisticDTO
{
    /// <summary>
    /// Amount of customers using MFA
    /// </summary>
    public int CustomerCount { get; set; }
    /// <summary>
    /// Amount of devices using MFA
    /// </summary>
    public int DeviceCount { get; set; }
    /// <summary>
    /// Amount of users using MFA
    /// </summary>
    public int UserCount { get; set; }
    /// <summary>
    /// Customers using MFA
    /// </summary>
    public List<CustomerDTO> MfaCustomers { get; set; } = null!;
}
