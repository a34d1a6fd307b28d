using Bradefen.BusinessLogic.Administration.Logins.TwoFactor;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.DAO;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Interfaces.Administration.Connections;
using Bradefen.Interfaces.Administration.Logins;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Administration.Logins;

/// <summary>
/// Login tickets: a ticket is valid until its ExpiryDate (local time); each authenticated call
/// moves the expiry <see cref="TicketLifetime"/> ahead.
/// </summary>
public class TicketBL : BaseBL
{
    /// <summary>
    /// How long a ticket stays valid after its last use.
    /// </summary>
    public static readonly TimeSpan TicketLifetime = TimeSpan.FromHours(12);

    public TicketBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The ticket with this id; an error when there is none or it has expired.
    /// </summary>
    public async Task<Result<Ticket>> GetTicket(string ticketId)
    {
        if (string.IsNullOrWhiteSpace(ticketId))
            return Result<Ticket>.AsError("No ticket given.");

        var ticket = await Session.GetSession().GetAsync<Ticket>(ticketId);
        if (ticket == null)
            return Result<Ticket>.AsError("The ticket is invalid.");
        if (ticket.ExpiryDate < DateTime.Now)
            return Result<Ticket>.AsError("The ticket has expired.");
        return Result<Ticket>.AsSuccess(ticket);
    }

    /// <summary>
    /// Logs in (<see cref="UsersBL.AuthenticateAppUser"/>) for the application with this licence
    /// GUID and stores a new ticket for the login, the device and the application; its id. A user
    /// needs the right the application requires and must not hold the one it disallows. With two-factor
    /// authentication on (<see cref="TwoFactorAuthBL"/>), a user's login also needs the second factor.
    /// </summary>
    public async Task<Result<string>> GetTicket(string username, string password, WebLoginType loginKind, string application, string device, string appVersion)
    {
        var kind = ApplicationKind.IsLicenseGuidValid(application) ? ApplicationKind.GetKindByLicenseGuid(application) : null;
        if (kind == null)
            return Result<string>.AsError("Application-ID unbekannt oder nicht im richtigen Format.");

        var login = await new UsersBL(Session).AuthenticateAppUser(username, password, loginKind, device, null, application, appVersion);
        if (login.Status != ResultStatus.Success)
            return Result<string>.AsError(login.Message);

        if (login.Data.User != null)
        {
            var rights = new AppRightsBL(Session);
            if (kind.RequiredRight is int required && !await rights.HasUserRight(login.Data.User.I3D, required))
                return Result<string>.AsError($"Der Benutzer hat kein Recht zur Anmeldung an {kind.Name}.");
            if (kind.DisallowingRight is int disallowing && await rights.HasUserRight(login.Data.User.I3D, disallowing))
                return Result<string>.AsError($"Der Benutzer darf sich nicht an {kind.Name} anmelden.");

            var validator = TwoFactorAuthBL.GetTwoFactorValidator();
            if (validator != null)
            {
                try
                {
                    await validator.ValidateCredentials(Session, username, password, new TwoFactorUser { Email = login.Data.User.Employee?.Email }, kind.Name, device);
                }
                catch (Exception e) when (e is ResultException or RadiusException)
                {
                    return Result<string>.AsError(e.Message);
                }
            }
        }

        var ticket = new Ticket
        {
            TicketId = Guid.NewGuid().ToString("N"),
            UserI3D = login.Data.User?.I3D,
            WebAccountI3D = login.Data.WebAccount?.I3D,
            MonitoringTokenI3D = login.Data.MonitoringTokenI3D,
            DeviceId = device,
            LicenseGUID = application,
            ApplicationID = kind.Id
        };
        await RefreshTicketExpireDate(ticket);
        return Result<string>.AsSuccess(ticket.TicketId);
    }

    /// <summary>
    /// Extends the ticket's validity by <see cref="TicketLifetime"/> from now.
    /// </summary>
    public async Task RefreshTicketExpireDate(Ticket ticket)
    {
        ticket.ExpiryDate = DateTime.Now.Add(TicketLifetime);
        var session = Session.GetSession();
        await session.SaveOrUpdateAsync(ticket);
        await session.FlushAsync();
    }

    /// <summary>
    /// Logs the ticket out (deletes it); an unknown id does nothing.
    /// </summary>
    public async Task RemoveTicket(string ticketId)
    {
        var session = Session.GetSession();
        var ticket = string.IsNullOrWhiteSpace(ticketId) ? null : await session.GetAsync<Ticket>(ticketId);
        if (ticket == null)
            return;
        await session.DeleteAsync(ticket);
        await session.FlushAsync();
    }

    /// <summary>
    /// Whether the password is the one stored for this name (compared as at login, nothing is recorded): an
    /// application user's for <see cref="WebLoginType.User"/>, a web account's for <see cref="WebLoginType.Customer"/>,
    /// either for <see cref="WebLoginType.wltAny"/>.
    /// </summary>
    public async Task<Result> IsUserPasswordValid(string userName, string password, WebLoginType loginType)
    {
        if (!string.IsNullOrEmpty(userName) && password != null)
        {
            if (loginType is WebLoginType.User or WebLoginType.wltAny)
            {
                var user = await Session.GetGenericDAO<Data.Entities.Administration.AppUser>().GetEntity(u => u.Name == userName);
                if (user != null && string.Equals(user.Password ?? string.Empty, password, StringComparison.Ordinal))
                    return Result.AsSuccess();
            }

            if (loginType is WebLoginType.Customer or WebLoginType.wltAny)
            {
                var account = await Session.GetGenericDAO<Data.Entities.Administration.Logins.WebAccount>().GetEntity(a => a.Username == userName);
                if (account != null && string.Equals(account.Password ?? string.Empty, password, StringComparison.Ordinal))
                    return Result.AsSuccess();
            }
        }

        return Result.AsError("Das Passwort ist nicht korrekt.");
    }

    /// <summary>
    /// The id of the valid ticket with the latest expiry that the device (DeviceId = its I3D) holds, or null.
    /// </summary>
    public Task<string> GetTicketIdByDeviceI3D(int deviceI3D)
    {
        var deviceId = deviceI3D.ToString();
        var now = DateTime.Now;
        return Session.GetSession().Query<Ticket>()
            .Where(t => t.DeviceId == deviceId && t.ExpiryDate > now)
            .OrderByDescending(t => t.ExpiryDate)
            .Select(t => t.TicketId)
            .FirstOrDefaultAsync();
    }

    /// <summary>
    /// A valid ticket of the RMM agents' application user (setting RmmAgentAppUser): an
    /// existing one, else a new one. Null when the setting names no user.
    /// </summary>
    public async Task<string> GetRMMAgentAppUserTicket()
    {
        var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.RmmAgentAppUser);
        var userI3D = settings.GetInt(ApplicationSettingID.RmmAgentAppUser);
        if (userI3D is not > 0)
            return null;

        var session = Session.GetSession();
        var now = DateTime.Now;
        var ticket = await session.Query<Ticket>()
            .Where(t => t.UserI3D == userI3D && t.WebAccountI3D == null && t.MonitoringTokenI3D == null && t.ExpiryDate > now)
            .OrderByDescending(t => t.ExpiryDate)
            .FirstOrDefaultAsync();
        if (ticket == null)
        {
            ticket = new Ticket { TicketId = Guid.NewGuid().ToString("N"), UserI3D = userI3D };
        }
        await RefreshTicketExpireDate(ticket);
        return ticket.TicketId;
    }

    /// <summary>
    /// Deletes every ticket whose expiry has passed.
    /// </summary>
    public async Task DeleteExpiredTickets()
    {
        var session = Session.GetSession();
        var now = DateTime.Now;
        await session.Query<Ticket>().Where(t => t.ExpiryDate < now).DeleteAsync();
    }

    /// <summary>
    /// The valid tickets the employee (application user) holds.
    /// </summary>
    public async Task<List<Ticket>> GetTicketForEmployee(int employeeI3D)
    {
        var now = DateTime.Now;
        return await Session.GetSession().Query<Ticket>()
            .Where(t => t.UserI3D == employeeI3D && t.ExpiryDate > now)
            .ToListAsync();
    }

    /// <summary>
    /// The valid tickets of logins with this application.
    /// </summary>
    public async Task<Result<List<ConnectionTicket>>> GetTicketsByApplicationKind(ApplicationKind applicationKind)
    {
        var now = DateTime.Now;
        var tickets = await Session.GetSession().Query<Ticket>()
            .Where(t => t.ApplicationID == applicationKind.Id && t.ExpiryDate > now)
            .ToListAsync();
        return Result<List<ConnectionTicket>>.AsSuccess(tickets
            .Select(t => new ConnectionTicket { TicketID = t.TicketId, Application = t.LicenseGUID, Device = t.DeviceId })
            .ToList());
    }
}
