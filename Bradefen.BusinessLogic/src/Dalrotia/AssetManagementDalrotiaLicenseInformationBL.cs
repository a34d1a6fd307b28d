using Bradefen.Data.Entities.Dalrotia;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Dalrotia;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Dalrotia;

/// <summary>
/// Stores the licence records of the asset inventory product, their key file hashes and the hash each device reports.
/// The licence checks themselves (HasAnyValidDalrotiaLicense, IsEmailInAnyDalrotiaLicense) belong to the licence
/// activation, which is not part of this build: they never pass.
/// </summary>
public class AssetManagementDalrotiaLicenseInformationBL : BaseBL
{
    public AssetManagementDalrotiaLicenseInformationBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The customers that hold an MSP licence (activated by master key), each once.
    /// </summary>
    public async Task<Result<List<int>>> GetMspCustomerI3Ds()
    {
        var customerI3Ds = await Session.GetGenericDAO<AssetManagementDalrotiaLicenseInformation>().Query()
            .Where(l => l.ActivationKind == DalrotiaActivationKind.Masterkey)
            .Select(l => l.CustomerI3D)
            .Distinct()
            .ToListAsync();
        return Result<List<int>>.AsSuccess(customerI3Ds);
    }

    /// <summary>
    /// Licence check: not part of this build, so no licence counts as valid.
    /// </summary>
    public Task<Result<bool>> HasAnyValidDalrotiaLicense()
    {
        return Task.FromResult(Result<bool>.AsSuccess(false));
    }

    /// <summary>
    /// Licence check of an activation by e-mail and one-time code: not part of this build, so none is found.
    /// </summary>
    public Task<Result<bool>> IsEmailInAnyDalrotiaLicense(string email, string otc)
    {
        return Task.FromResult(Result<bool>.AsSuccess(false));
    }

    /// <summary>
    /// A list of the filter that is not given restricts nothing; MspLicenses selects the licences activated by master
    /// key instead of those activated by one-time code.
    /// </summary>
    public async Task<Result<List<AssetManagementDalrotiaLicenseInformation>>> GetDalrotiaLicenseInformationsByFilter(DalrotiaLicenseInformationFilter filter)
    {
        return Result<List<AssetManagementDalrotiaLicenseInformation>>.AsSuccess(await Filter(filter).ToListAsync());
    }

    public async Task<Result<AssetManagementDalrotiaLicenseInformation>> SaveOrUpdateDalrotiaLicenseInformations(AssetManagementDalrotiaLicenseInformation licenseInformation)
    {
        return Result<AssetManagementDalrotiaLicenseInformation>.AsSuccess(await Session.GetGenericDAO<AssetManagementDalrotiaLicenseInformation>().SaveOrUpdate(licenseInformation));
    }

    public async Task<Result> DeleteDalrotiaLicenseInformations(DalrotiaLicenseInformationFilter filter)
    {
        var i3Ds = await Filter(filter).Select(l => l.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementDalrotiaLicenseInformation>().Delete(l => i3Ds.Contains(l.I3D));
        }

        return Result.AsSuccess();
    }

    /// <summary>
    /// Records the licence key file hash each device reports: the device's stored information takes the new hash; a
    /// device without stored information is stored as given.
    /// </summary>
    public async Task<Result> UpdateDeviceDalrotiaLicenseHash(List<AssetManagementDalrotiaDeviceInformation> devices)
    {
        var dao = Session.GetGenericDAO<AssetManagementDalrotiaDeviceInformation>();
        foreach (var device in devices ?? new List<AssetManagementDalrotiaDeviceInformation>())
        {
            var stored = await dao.GetEntity(d => d.DeviceI3D == device.DeviceI3D);
            if (stored == null)
            {
                await dao.SaveOrUpdate(device);
                continue;
            }

            stored.LicenseKeyFileHash = device.LicenseKeyFileHash;
            await dao.SaveOrUpdate(stored);
        }

        return Result.AsSuccess();
    }

    public async Task<Result> DeleteDalrotiaDeviceInformation(AssetManagementDalrotiaDeviceInformationFilter filter)
    {
        var i3Ds = await FilterDevices(filter).Select(d => d.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementDalrotiaDeviceInformation>().Delete(d => i3Ds.Contains(d.I3D));
        }

        return Result.AsSuccess();
    }

    /// <summary>
    /// The devices of the filter that report a licence key file hash.
    /// </summary>
    public async Task<Result<IList<AssetManagementDalrotiaDeviceInformation>>> GetDalrotiaDevicesWithLicenseHash(AssetManagementDalrotiaDeviceInformationFilter filter)
    {
        var devices = await FilterDevices(filter)
            .Where(d => d.LicenseKeyFileHash != null && d.LicenseKeyFileHash != "")
            .ToListAsync();
        return Result<IList<AssetManagementDalrotiaDeviceInformation>>.AsSuccess(devices);
    }

    public async Task<Result<List<AssetManagementDalrotiaLicenseHash>>> GetDalrotiaLicenseHashsByFilter(DalrotiaLicenseHashFilter filter)
    {
        return Result<List<AssetManagementDalrotiaLicenseHash>>.AsSuccess(await FilterHashes(filter).ToListAsync());
    }

    public async Task<Result<List<AssetManagementDalrotiaLicenseHash>>> SaveOrUpdateDalrotiaLicenseHashs(List<AssetManagementDalrotiaLicenseHash> hashes)
    {
        var saved = new List<AssetManagementDalrotiaLicenseHash>();
        foreach (var hash in hashes ?? new List<AssetManagementDalrotiaLicenseHash>())
        {
            saved.Add(await Session.GetGenericDAO<AssetManagementDalrotiaLicenseHash>().SaveOrUpdate(hash));
        }

        return Result<List<AssetManagementDalrotiaLicenseHash>>.AsSuccess(saved);
    }

    public async Task<Result> DeleteDalrotiaLicenseHashs(DalrotiaLicenseHashFilter filter)
    {
        var i3Ds = await FilterHashes(filter).Select(h => h.I3D).ToListAsync();
        if (i3Ds.Count > 0)
        {
            await Session.GetGenericDAO<AssetManagementDalrotiaLicenseHash>().Delete(h => i3Ds.Contains(h.I3D));
        }

        return Result.AsSuccess();
    }

    private IQueryable<AssetManagementDalrotiaLicenseInformation> Filter(DalrotiaLicenseInformationFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementDalrotiaLicenseInformation>().Query();
        if (filter == null) return query;
        if (filter.I3Ds != null) query = query.Where(l => filter.I3Ds.Contains(l.I3D));
        if (filter.CustomerI3Ds != null) query = query.Where(l => filter.CustomerI3Ds.Contains(l.CustomerI3D));
        if (filter.DalrotiaProductIDs != null) query = query.Where(l => filter.DalrotiaProductIDs.Contains(l.DalrotiaProductID));
        var kind = filter.MspLicenses ? DalrotiaActivationKind.Masterkey : DalrotiaActivationKind.OTC;
        return query.Where(l => l.ActivationKind == kind);
    }

    private IQueryable<AssetManagementDalrotiaDeviceInformation> FilterDevices(AssetManagementDalrotiaDeviceInformationFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementDalrotiaDeviceInformation>().Query();
        if (filter?.I3Ds != null) query = query.Where(d => filter.I3Ds.Contains(d.I3D));
        if (filter?.DeviceI3Ds != null) query = query.Where(d => filter.DeviceI3Ds.Contains(d.DeviceI3D));
        return query;
    }

    private IQueryable<AssetManagementDalrotiaLicenseHash> FilterHashes(DalrotiaLicenseHashFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementDalrotiaLicenseHash>().Query();
        if (filter?.I3Ds != null) query = query.Where(h => filter.I3Ds.Contains(h.I3D));
        if (filter?.LicenseInformationI3Ds != null) query = query.Where(h => filter.LicenseInformationI3Ds.Contains(h.LicenseInformationI3D));
        return query;
    }
}
