using Bradefen.Data.WebServices.Monitoring;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The applications installed on the devices, over all devices.
/// </summary>
public class AssetManagementApplicationWebServiceBL : BaseBL
{
    public AssetManagementApplicationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Each application (name and publisher) once, with the number of installations.
    /// </summary>
    public async Task<IList<AssetManagementApplicationLiteDTO>> GetAllApplications()
    {
        var applications = await Session.GetGenericDAO<AssetManagementApplication>().Query()
            .GroupBy(a => new { a.DisplayName, a.Publisher })
            .Select(g => new { g.Key.DisplayName, g.Key.Publisher, Count = g.Count() })
            .ToListAsync();

        return applications
            .Select(a => new AssetManagementApplicationLiteDTO { DisplayName = a.DisplayName, Publisher = a.Publisher, Count = a.Count })
            .ToList();
    }

    /// <summary>
    /// Each application (name, publisher and version) once.
    /// </summary>
    public async Task<Result<List<AssetManagementApplicationMediumDTO>>> GetAllApplicationsMediumDistinct()
    {
        var applications = await Session.GetGenericDAO<AssetManagementApplication>().Query()
            .Select(a => new { a.DisplayName, a.Publisher, a.Version })
            .Distinct()
            .ToListAsync();

        return Result<List<AssetManagementApplicationMediumDTO>>.AsSuccess(applications
            .Select(a => new AssetManagementApplicationMediumDTO { DisplayName = a.DisplayName, Publisher = a.Publisher, Version = a.Version })
            .ToList());
    }

    /// <summary>
    /// The application with the given key, or null.
    /// </summary>
    public async Task<AssetManagementApplicationDTO> GetAssetManagementApplicationById(int id)
    {
        var application = await Session.GetGenericDAO<AssetManagementApplication>().GetEntity(a => a.I3D == id);
        return application == null ? null : ObjectMapper.Map<AssetManagementApplication, AssetManagementApplicationDTO>(application);
    }

    /// <summary>
    /// The applications installed on the devices of the customer.
    /// </summary>
    public async Task<List<AssetManagementApplicationDTO>> GetAssetManagementApplicationByCustomerId(int customerId)
    {
        var deviceI3Ds = Session.GetGenericDAO<AssetManagementDevice>().Query()
            .Where(d => d.CustomerI3D == customerId)
            .Select(d => d.I3D);
        var applications = await Session.GetGenericDAO<AssetManagementApplication>().Query()
            .Where(a => deviceI3Ds.Contains(a.DeviceI3D))
            .ToListAsync();
        return ObjectMapper.Map<List<AssetManagementApplication>, List<AssetManagementApplicationDTO>>(applications);
    }

    /// <summary>
    /// The applications of all devices.
    /// </summary>
    public async Task<List<AssetManagementApplicationDTO>> GetAllAssetManagementApplicationList()
    {
        var applications = await Session.GetGenericDAO<AssetManagementApplication>().Query().ToListAsync();
        return ObjectMapper.Map<List<AssetManagementApplication>, List<AssetManagementApplicationDTO>>(applications);
    }

    /// <summary>
    /// Saves the applications: a DTO whose key names a stored application updates it, any other is added.
    /// </summary>
    public async Task<Result> SaveOrUpdateApplication(List<AssetManagementApplicationDTO> applications)
    {
        var dao = Session.GetGenericDAO<AssetManagementApplication>();
        foreach (var dto in applications ?? new List<AssetManagementApplicationDTO>())
        {
            var existing = dto.I3D > 0 ? await dao.GetEntity(a => a.I3D == dto.I3D) : null;
            var entity = existing != null
                ? ObjectMapper.Map(dto, existing)
                : ObjectMapper.Map<AssetManagementApplicationDTO, AssetManagementApplication>(dto);
            await dao.SaveOrUpdate(entity, false);
        }

        await Session.FlushChanges();
        return Result.AsSuccess();
    }

    /// <summary>
    /// The applications matching every value the filter sets (keys, devices, name, version); MsiOnly keeps those
    /// installed by Windows Installer, which carry a product code (IdentifyingNumber).
    /// </summary>
    public async Task<Result<List<AssetManagementApplicationDTO>>> GetApplicationsByFilter(AssetManagementApplicationFilter filter)
    {
        var query = Session.GetGenericDAO<AssetManagementApplication>().Query();
        if (filter?.I3Ds != null && filter.I3Ds.Count > 0)
        {
            var i3Ds = filter.I3Ds.ToList();
            query = query.Where(a => i3Ds.Contains(a.I3D));
        }

        if (filter?.DeviceI3Ds != null && filter.DeviceI3Ds.Count > 0)
        {
            var deviceI3Ds = filter.DeviceI3Ds.ToList();
            query = query.Where(a => deviceI3Ds.Contains(a.DeviceI3D));
        }

        if (!string.IsNullOrEmpty(filter?.DisplayName))
        {
            query = query.Where(a => a.DisplayName == filter.DisplayName);
        }

        if (!string.IsNullOrEmpty(filter?.Version))
        {
            query = query.Where(a => a.Version == filter.Version);
        }

        if (filter?.MsiOnly == true)
        {
            query = query.Where(a => a.IdentifyingNumber != null && a.IdentifyingNumber != "");
        }

        var applications = await query.ToListAsync();
        return Result<List<AssetManagementApplicationDTO>>.AsSuccess(
            ObjectMapper.Map<List<AssetManagementApplication>, List<AssetManagementApplicationDTO>>(applications));
    }

    /// <summary>
    /// Deletes the applications matching every value the filter sets, as <see cref="GetApplicationsByFilter"/> reads
    /// them; a filter that sets none is refused.
    /// </summary>
    public async Task<Result> DeleteAssetManagementApplicationsByFilter(AssetManagementApplicationFilter filter)
    {
        if (filter == null || (filter.I3Ds is not { Count: > 0 } && filter.DeviceI3Ds is not { Count: > 0 }
            && string.IsNullOrEmpty(filter.DisplayName) && string.IsNullOrEmpty(filter.Version) && !filter.MsiOnly))
        {
            return Result.AsError("No application selected to delete.");
        }

        var selected = await GetApplicationsByFilter(filter);
        var i3Ds = selected.Data.Select(a => a.I3D).ToList();
        await Session.GetGenericDAO<AssetManagementApplication>().Delete(a => i3Ds.Contains(a.I3D));
        return Result.AsSuccess();
    }

    /// <summary>
    /// Brings the device's stored applications in line with the inventory's list: a stored application of the
    /// same DisplayName is updated when the reported one differs from it, a new one is inserted, and a stored
    /// one the list no longer holds is deleted.
    /// </summary>
    public async Task<Result> SmartSaveOrUpdateApplications(IList<AssetManagementApplicationDTO> reported, int deviceI3D)
    {
        var dao = Session.GetGenericDAO<AssetManagementApplication>();
        var stored = await dao.GetList(x => x.DeviceI3D == deviceI3D);
        foreach (var item in reported)
        {
            item.DeviceI3D = deviceI3D;
            var entity = stored.FirstOrDefault(x => string.Equals(x.DisplayName, item.DisplayName, StringComparison.OrdinalIgnoreCase));
            if (entity != null && !entity.IsDifferentFrom(item))
            {
                continue;
            }

            var i3D = entity?.I3D ?? 0;
            entity = ObjectMapper.Map(item, entity ?? new AssetManagementApplication());
            entity.I3D = i3D;
            await dao.SaveOrUpdate(entity);
        }

        var gone = stored.Where(x => !reported.Any(r => string.Equals(r.DisplayName, x.DisplayName, StringComparison.OrdinalIgnoreCase))).Select(x => x.I3D).ToList();
        if (gone.Count > 0)
        {
            await dao.Delete(x => gone.Contains(x.I3D));
        }

        return Result.AsSuccess();
    }
}
