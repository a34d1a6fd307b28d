using Bradefen.Data.WebServices.Monitoring;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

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
