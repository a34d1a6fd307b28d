using Bradefen.DAO;
using Bradefen.Data.Entities.RMMMonitoring.ServiceMode;
using Bradefen.Data.Entities.Time;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.RMMMonitoring.ServiceMode;

/// <summary>
/// The monitoring service modes (maintenance windows) of the customers, devices and sites.
/// </summary>
public class MonServiceModeBL : BaseBL
{
    public MonServiceModeBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Deletes the service modes that can't become active again: those whose timing does not repeat and ended before
    /// now, each with its timing. Gives their number.
    /// </summary>
    public async Task<int> DeleteObsoleteServiceModes()
    {
        var now = DateTime.Now;
        var obsolete = await Session.GetGenericDAO<MonServiceMode>().Query()
            .Where(m => m.TimingSetting.Repeat != true && m.TimingSetting.EndTime != null && m.TimingSetting.EndTime < now)
            .ToListAsync();
        var timingI3Ds = obsolete.Select(m => m.TimingSettingI3D).ToList();
        await Session.GetGenericDAO<MonServiceMode>().Delete(obsolete);
        await Session.GetGenericDAO<TimingSetting>().Delete(t => timingI3Ds.Contains(t.I3D));
        return obsolete.Count;
    }
}
