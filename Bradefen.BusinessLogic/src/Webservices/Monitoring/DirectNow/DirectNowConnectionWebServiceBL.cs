using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.DirectNow;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DirectNow;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.DirectNow;

/// <summary>
/// The DirectNow connections: each links an employee to a device (by its GUID). A user's are those of the user's employee,
/// an agent's (monitoring token) those to its own device.
/// </summary>
public class DirectNowConnectionWebServiceBL : BaseBL
{
    public DirectNowConnectionWebServiceBL(DAOSession session) : base(session)
    {
    }

    public async Task<List<DirectNowConnectionDTO>> GetDirectNowConnectionsFromCurrentUser(LoggedInUser loggedInUser)
    {
        var query = Session.Query<DirectNowConnection>();
        if (loggedInUser.IsMonitoringTokenLogin)
        {
            var deviceGuid = (await Session.GetGenericDAO<PermanentLoginToken>().GetById(loggedInUser.MonitoringTokenI3D))?.DeviceGuid;
            query = query.Where(c => c.DeviceGuid == deviceGuid);
        }
        else
        {
            var employeeI3D = loggedInUser.User?.Employee?.I3D;
            query = query.Where(c => c.EmployeeI3D == employeeI3D);
        }
        return ObjectMapper.Map<List<DirectNowConnection>, List<DirectNowConnectionDTO>>(await query.OrderBy(c => c.I3D).ToListAsync());
    }

    /// <summary>
    /// Stores the user's employee's connection to the device and leaves the DirectNow request for the device's agent.
    /// The ticket's real-time connections join the device's group in the hub (the REST call does that).
    /// </summary>
    public async Task CreateNewDirectNowConnection(LoggedInUser user, string deviceGuid, string ticket)
    {
        var guid = Guid.Parse(deviceGuid);
        await Session.GetGenericDAO<DirectNowConnection>().SaveOrUpdate(new DirectNowConnection { DeviceGuid = guid, EmployeeI3D = user.User.Employee.I3D });
        await new PermanentLoginTokenBL(Session).UpdateRequestType([guid], TokenRequestType.DirectNowConnection);
    }
}
