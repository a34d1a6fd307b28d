using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.ZenvirixAgent;

public class ZenvirixAgentDeploymentRuleBL : BaseBL
{
    public ZenvirixAgentDeploymentRuleBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The device the current user works at: the device named like the machine the user logged in
    /// from (AppUser.LoginMachine, set at login). Devices are matched by name, as for deployment rules.
    /// 0 when the user has no login machine or no device has that name.
    /// </summary>
    public async Task<int> GetDeviceI3DFromCurrentUser(LoggedInUser loggedInUser)
    {
        var machine = loggedInUser?.User?.LoginMachine;
        if (string.IsNullOrEmpty(machine))
            return 0;

        var device = await Session.GetGenericDAO<AssetManagementDevice>().GetEntity(d => d.ShortName == machine);
        return device?.I3D ?? 0;
    }
}
