using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.DeviceUptime;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DeviceUptime;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.DeviceUptime;

/// <summary>
/// The last start of each device, as its agent reports it.
/// </summary>
public class DeviceLastBootWebServiceBL : BaseBL
{
    public DeviceLastBootWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Keeps one row per device: the device's row takes the new start time, a device without one gets one.
    /// </summary>
    public async Task<Result> SaveOrUpdateDeviceLastBoot(List<DeviceLastBootDTO> lastBootTimes)
    {
        var dao = Session.GetGenericDAO<DeviceLastBoot>();
        foreach (var dto in lastBootTimes ?? new List<DeviceLastBootDTO>())
        {
            var lastBoot = (await dao.GetEntityList(b => b.DeviceI3D == dto.DeviceI3D)).FirstOrDefault() ?? new DeviceLastBoot { DeviceI3D = dto.DeviceI3D };
            lastBoot.LastStartup = dto.LastStartup;
            await dao.SaveOrUpdate(lastBoot);
        }
        return Result.AsSuccess();
    }
}
