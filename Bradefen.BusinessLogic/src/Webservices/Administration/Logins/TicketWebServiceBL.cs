using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Interfaces.Administration.Connections;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.WebServices.Administration.Logins;

/// <summary>
/// Login tickets for remote clients.
/// </summary>
public class TicketWebServiceBL : BaseBL
{
    public TicketWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The token that clients encrypt their application id with (environment variable
    /// BRADEFEN_WEBSERVICETOKEN, at least 21 characters); empty when none is set, so that only
    /// plain application ids are taken.
    /// </summary>
    public Result<string> GetWebServiceToken()
    {
        var token = Environment.GetEnvironmentVariable("BRADEFEN_WEBSERVICETOKEN") ?? string.Empty;
        if (token.Length > 0 && token.Length < 21)
            return Result<string>.AsError("The web service token must have at least 21 characters.");
        return Result<string>.AsSuccess(token);
    }

    /// <summary>
    /// The connections open now: every ticket that has not expired, with its application, device
    /// and the name of the application user who holds it. Only a logged-in caller gets them.
    /// </summary>
    public async Task<Result<List<ConnectionTicket>>> GetAllConnectionTickets(LoggedInUser loggedInUser)
    {
        if (loggedInUser == null)
            return Result<List<ConnectionTicket>>.AsError("The ticket is invalid.");

        var now = DateTime.Now;
        var tickets = await Session.GetGenericDAO<Ticket>().GetEntityList(t => t.ExpiryDate > now);
        var userI3Ds = tickets.Where(t => t.UserI3D != null).Select(t => t.UserI3D!.Value).Distinct().ToList();
        var users = userI3Ds.Count == 0
            ? new Dictionary<int, string>()
            : (await Session.GetGenericDAO<AppUser>().GetEntityList(u => userI3Ds.Contains(u.I3D))).ToDictionary(u => u.I3D, u => u.Name);

        var result = tickets.Select(t => new ConnectionTicket
        {
            TicketID = t.TicketId,
            Application = t.LicenseGUID,
            User = t.UserI3D is int userI3D && users.TryGetValue(userI3D, out var name) ? name : null,
            Device = t.DeviceId
        }).ToList();
        return Result<List<ConnectionTicket>>.AsSuccess(result);
    }
}
