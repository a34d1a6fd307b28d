using CylaTia.Shared.DTO.Asset;

namespace CylaTia.Shared.DTO.CredentialProvider;
/// <summary>
/// Overall statistic for customer
/// </summary>
public class CustomerSpecificMfaStatisticDTO
{
    /// <summary>
    /// Amount of devices using MFA
    /// </summary>
    public int DeviceCount { get; set; }
    /// <summary>
    /// Amount of users using MFA
    /// </summary>
    public int UserCount { get; set; }

    /// <summary>
    /// Devices using MFA per commit list
    /// </summary>
    public List<AssetInformationWithSoftwareCVEDTO> MfaDevices { get; set; } = null!;

    /// <summary>
    /// Users using MFA filtered by filter
    /// </summary>
    public List<AssetAdUserDTO> MfaUser { get; set; } = null!;
}
