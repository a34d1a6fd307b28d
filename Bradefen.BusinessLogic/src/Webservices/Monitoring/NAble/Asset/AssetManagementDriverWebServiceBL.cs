using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The drivers the inventory found on the devices, for remote clients.
/// </summary>
public class AssetManagementDriverWebServiceBL : BaseBL
{
    public AssetManagementDriverWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The drivers that match the filter: its ids and devices (each when given), and display name
    /// and caption as parts of the text (each when given).
    /// </summary>
    public async Task<List<AssetManagementDriverDTO>> GetDriverListFromDevice(AssetManagementDriverFilter filter)
    {
        var i3Ds = filter?.I3Ds?.ToList() ?? new List<long>();
        var deviceI3Ds = filter?.DeviceI3Ds?.ToList() ?? new List<int>();
        var displayName = filter?.DisplayName;
        var caption = filter?.Caption;

        var drivers = await Session.GetGenericDAO<AssetManagementDriver>().GetEntityList(d =>
            (i3Ds.Count == 0 || i3Ds.Contains(d.I3D)) &&
            (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(d.DeviceI3D)) &&
            (displayName == null || d.DisplayName.Contains(displayName)) &&
            (caption == null || d.Caption.Contains(caption)));
        return drivers.Select(ObjectMapper.Map<AssetManagementDriver, AssetManagementDriverDTO>).ToList();
    }

    /// <summary>
    /// Saves the drivers: a DTO whose key names a stored driver updates it, any other is added.
    /// </summary>
    public async Task<Result> SaveOrUpdateDriverList(List<AssetManagementDriverDTO> drivers)
    {
        var dao = Session.GetGenericDAO<AssetManagementDriver>();
        foreach (var dto in drivers ?? new List<AssetManagementDriverDTO>())
        {
            var existing = dto.I3D > 0 ? await dao.GetEntity(d => d.I3D == dto.I3D) : null;
            await dao.SaveOrUpdate(existing != null ? ObjectMapper.Map(dto, existing) : ObjectMapper.Map<AssetManagementDriverDTO, AssetManagementDriver>(dto));
        }

        return Result.AsSuccess();
    }

    /// <summary>
    /// Brings the device's stored drivers in line with the inventory's list: a stored driver of the
    /// same Caption is updated when the reported one differs from it, a new one is inserted, and a stored
    /// one the list no longer holds is deleted.
    /// </summary>
    public async Task<Result> SmartSaveOrUpdateDrivers(IList<AssetManagementDriverDTO> reported, int deviceI3D)
    {
        var dao = Session.GetGenericDAO<AssetManagementDriver>();
        var stored = await dao.GetList(x => x.DeviceI3D == deviceI3D);
        foreach (var item in reported)
        {
            item.DeviceI3D = deviceI3D;
            var entity = stored.FirstOrDefault(x => string.Equals(x.Caption, item.Caption, StringComparison.OrdinalIgnoreCase));
            if (entity != null && !entity.IsDifferentFrom(item))
            {
                continue;
            }

            var i3D = entity?.I3D ?? 0;
            entity = ObjectMapper.Map(item, entity ?? new AssetManagementDriver());
            entity.I3D = i3D;
            await dao.SaveOrUpdate(entity);
        }

        var gone = stored.Where(x => !reported.Any(r => string.Equals(r.Caption, x.Caption, StringComparison.OrdinalIgnoreCase))).Select(x => x.I3D).ToList();
        if (gone.Count > 0)
        {
            await dao.Delete(x => gone.Contains(x.I3D));
        }

        return Result.AsSuccess();
    }
}
