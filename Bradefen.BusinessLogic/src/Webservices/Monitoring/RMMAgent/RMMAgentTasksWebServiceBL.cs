using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Bradefen.Interfaces.RMMMonitoring.RMMAgent;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.RMMAgent;

/// <summary>
/// Tasks handed to the agents through their tokens' pending requests.
/// </summary>
public class RMMAgentTasksWebServiceBL : BaseBL
{
    public RMMAgentTasksWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Asks the agents of the devices named by I3D or GUID for a fast inventory.
    /// </summary>
    public async Task FastInventory(RMMAgentTasksFilter filter)
    {
        var deviceGuids = filter?.DeviceGuids?.ToList() ?? new List<Guid>();
        if (filter?.I3Ds != null)
        {
            deviceGuids.AddRange(await Session.GetGenericDAO<AssetManagementDevice>().Query()
                .Where(d => filter.I3Ds.Contains(d.I3D) && d.DeviceGuid != null).Select(d => d.DeviceGuid.Value).ToListAsync());
        }
        await new PermanentLoginTokenBL(Session).UpdateRequestType(deviceGuids.Distinct().ToList(), TokenRequestType.FastInventory);
    }
}
