using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.RMMMonitoring.ServiceMode;
using Bradefen.Data.Entities.Time;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.RMMMonitoring.SerivceMode;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ServiceMode;

namespace Bradefen.BusinessLogic.WebServices.RMMMonitoring.ServiceMode;

/// <summary>
/// The monitoring service modes (maintenance windows) of customers, sites and devices, each with its timing: read by
/// filter, saved and deleted by filter. A filter list left null does not restrict by that field.
/// </summary>
public class MonServiceModeWebServiceBL : BaseBL
{
    public MonServiceModeWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<Result<List<MonServiceModeDTO>>> GetMonServiceMode(MonServiceModeFilter filter, LoggedInUser loggedInUser)
    {
        var modes = await Query(filter ?? new MonServiceModeFilter()).ToListAsync();
        return Result<List<MonServiceModeDTO>>.AsSuccess(ObjectMapper.Map<List<MonServiceMode>, List<MonServiceModeDTO>>(modes));
    }

    /// <summary>
    /// Saves each service mode with its timing (the timing first, so the mode gets its key).
    /// </summary>
    public async Task<Result<List<MonServiceModeDTO>>> SaveOrUpdateMonServiceMode(List<MonServiceModeDTO> models, LoggedInUser loggedInUser)
    {
        var saved = new List<MonServiceModeDTO>();
        foreach (var dto in models ?? new List<MonServiceModeDTO>())
        {
            var mode = ObjectMapper.Map<MonServiceModeDTO, MonServiceMode>(dto);
            if (mode.TimingSetting != null)
            {
                mode.TimingSetting = await Session.GetGenericDAO<TimingSetting>().SaveOrUpdate(mode.TimingSetting);
                mode.TimingSettingI3D = mode.TimingSetting.I3D;
            }
            await Session.GetGenericDAO<MonServiceMode>().SaveOrUpdate(mode);
            saved.Add(ObjectMapper.Map<MonServiceMode, MonServiceModeDTO>(mode));
        }
        return Result<List<MonServiceModeDTO>>.AsSuccess(saved);
    }

    /// <summary>
    /// Deletes the service modes the filter selects, with their timing, and gives their number; an empty filter is
    /// refused.
    /// </summary>
    public async Task<Result<int>> DeleteMonServiceMode(MonServiceModeFilter filter, LoggedInUser loggedInUser)
    {
        if (filter == null || (filter.I3Ds == null && filter.DeviceI3Ds == null && filter.CustomerSiteI3Ds == null && filter.CustomerI3Ds == null
            && filter.AssignedObjectType == null && filter.AssignedObjectI3Ds == null && filter.TimingSettingI3Ds == null))
            return Result<int>.AsError("Filter must not be empty");

        var modes = await Query(filter).ToListAsync();
        var timingI3Ds = modes.Select(m => m.TimingSettingI3D).ToList();
        await Session.GetGenericDAO<MonServiceMode>().Delete(modes);
        await Session.GetGenericDAO<TimingSetting>().Delete(t => timingI3Ds.Contains(t.I3D));
        return Result<int>.AsSuccess(modes.Count);
    }

    // GetOwn is not read: the filter's lists select the service modes as they are stored either way (a chosen reading).
    private IQueryable<MonServiceMode> Query(MonServiceModeFilter filter)
    {
        var query = Session.GetGenericDAO<MonServiceMode>().Query();
        if (filter.I3Ds != null) query = query.Where(m => filter.I3Ds.Contains(m.I3D));
        if (filter.DeviceI3Ds != null) query = query.Where(m => m.DeviceI3D.HasValue && filter.DeviceI3Ds.Contains(m.DeviceI3D.Value));
        if (filter.CustomerSiteI3Ds != null) query = query.Where(m => m.CustomerSiteI3D.HasValue && filter.CustomerSiteI3Ds.Contains(m.CustomerSiteI3D.Value));
        if (filter.CustomerI3Ds != null) query = query.Where(m => filter.CustomerI3Ds.Contains(m.CustomerI3D));
        if (filter.AssignedObjectType != null) query = query.Where(m => m.AssignedObjectType == filter.AssignedObjectType);
        if (filter.AssignedObjectI3Ds != null) query = query.Where(m => m.AssignedObjectI3D.HasValue && filter.AssignedObjectI3Ds.Contains(m.AssignedObjectI3D.Value));
        if (filter.TimingSettingI3Ds != null) query = query.Where(m => filter.TimingSettingI3Ds.Contains(m.TimingSettingI3D));
        return query;
    }
}
