using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Licensing;

/// <summary>
/// The web service's licence for clients: whether a product is licensed, how many licences it has, and the licence file.
/// Every answer comes from <see cref="LicenseManager"/>: without a loaded, valid licence each check fails.
/// </summary>
public class LicenseWebServiceBL : BaseBL
{
    public LicenseWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Succeeds when the loaded licence holds the product whose licence GUID is given.
    /// </summary>
    public Result CheckLicense(object licenseGuid)
    {
        if (!TryGetGuid(licenseGuid, out var guid))
        {
            return Result.AsError($"'{licenseGuid}' is no licence GUID.");
        }

        return LicenseManager.Instance.HasLicense(guid) ? Result.AsSuccess() : Result.AsError($"No licence for {guid}.");
    }

    public Result<int?> GetLicenseCount(object licenseGuid)
    {
        if (!TryGetGuid(licenseGuid, out var guid))
        {
            return Result<int?>.AsError($"'{licenseGuid}' is no licence GUID.");
        }

        return LicenseManager.Instance.GetLicenseCount(guid);
    }

    public Result<string> GetLicenseFile()
    {
        return LicenseManager.Instance.GetLicenseFile();
    }

    private static bool TryGetGuid(object value, out Guid guid)
    {
        if (value is Guid given)
        {
            guid = given;
            return true;
        }

        return Guid.TryParse(value?.ToString(), out guid);
    }
}
