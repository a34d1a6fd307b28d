using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Interfaces.Administration.Connections;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration;

/// <summary>
/// Logins of application users, customers (web accounts) and monitoring agents (permanent tokens).
/// </summary>
public class UsersBL : BaseBL
{
    public UsersBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Checks the credentials of the login type: a user by name and password (a disabled account
    /// is refused; machine and IP of a successful login are noted on the user), a domain user by
    /// the domain controller (<see cref="LoginBL.ValidateDomainUser"/>), then as the user of that name, a customer by the
    /// user name and password of his web account, a monitoring agent by its permanent token given
    /// as password. The logged-in user (with a ticket not yet stored that names the web account or
    /// token); an error when the credentials don't match.
    /// </summary>
    public async Task<Result<LoggedInUser>> AuthenticateAppUser(string userName, string password, WebLoginType loginType, string loginMachine, string loginIP,
        string application, string appVersion)
    {
        switch (loginType)
        {
            case WebLoginType.User:
            case WebLoginType.Domain:
            {
                if (string.IsNullOrEmpty(userName) || password == null)
                    return Result<LoggedInUser>.AsError("Anmeldung ist fehlgeschlagen. Bitte prüfen Sie Ihren Benutzernamen/Passwort.");
                var user = await Session.GetGenericDAO<AppUser>().GetEntity(u => u.Name == userName);
                if (loginType == WebLoginType.Domain)
                {
                    var domainLogin = new LoginBL(Session).ValidateDomainUser(userName, password);
                    if (domainLogin.Status != ResultStatus.Success)
                        return Result<LoggedInUser>.AsError(domainLogin.Message);
                    if (user == null)
                        return Result<LoggedInUser>.AsError($"Domain login war erfolgreich, leider wurde kein BradeFen-Benutzer mit dem Namen {userName} gefunden.");
                }
                else if (user == null || !string.Equals(user.Password ?? string.Empty, password, StringComparison.Ordinal))
                    return Result<LoggedInUser>.AsError("Anmeldung ist fehlgeschlagen. Bitte prüfen Sie Ihren Benutzernamen/Passwort.");
                var now = DateTime.Now;
                if (user.IsAccountDisabled && (user.AccountDisabledFromDate == null || user.AccountDisabledFromDate <= now)
                                           && (user.AccountDisabledToDate == null || now <= user.AccountDisabledToDate))
                    return Result<LoggedInUser>.AsError("Mitarbeiter-Konto wurde deaktiviert.");

                user.LoginMachine = loginMachine;
                user.LoginIP = loginIP;
                user.LoginUsername = userName;
                user.LoginTime = now;
                user = await Session.GetGenericDAO<AppUser>().SaveOrUpdate(user);
                return Result<LoggedInUser>.AsSuccess(new LoggedInUser(user, new Ticket { UserI3D = user.I3D }));
            }
            case WebLoginType.Customer:
            {
                if (string.IsNullOrEmpty(userName) || password == null)
                    return Result<LoggedInUser>.AsError("Anmeldung ist fehlgeschlagen. Bitte prüfen Sie Ihren Benutzernamen/Passwort.");
                var account = await Session.GetGenericDAO<WebAccount>().GetEntity(a => a.Username == userName);
                if (account == null || !string.Equals(account.Password ?? string.Empty, password, StringComparison.Ordinal))
                    return Result<LoggedInUser>.AsError("Anmeldung ist fehlgeschlagen. Bitte prüfen Sie Ihren Benutzernamen/Passwort.");

                account.LastLoginIP = loginIP;
                account.LastLoginDate = DateTime.Now;
                account = await Session.GetGenericDAO<WebAccount>().SaveOrUpdate(account);
                return Result<LoggedInUser>.AsSuccess(new LoggedInUser(null, new Ticket { WebAccountI3D = account.I3D, WebAccount = account }));
            }
            case WebLoginType.MonitoringPermanentToken:
            {
                var token = string.IsNullOrEmpty(password) ? null : await Session.GetGenericDAO<PermanentLoginToken>().GetEntity(t => t.Token == password);
                if (token == null)
                    return Result<LoggedInUser>.AsError($"Der Monitoring-Token {password} ist ungültig.");

                token.LastContact = DateTime.Now;
                if (!string.IsNullOrEmpty(appVersion))
                    token.ApplicationVersion = appVersion;
                token = await Session.GetGenericDAO<PermanentLoginToken>().SaveOrUpdate(token);
                return Result<LoggedInUser>.AsSuccess(new LoggedInUser(null, new Ticket { MonitoringTokenI3D = token.I3D }));
            }
            default:
                return Result<LoggedInUser>.AsError("Anmeldetyp wurde nicht implementiert.");
        }
    }

    /// <summary>
    /// Changes the password of the logged-in user after checking his current one (compared as at login); the new
    /// password is set as <see cref="UsersWebServiceBL.ChangePassword"/> sets it.
    /// </summary>
    public async Task<Result> ChangeOwnPassword(string currentPassword, string newPassword, LoggedInUser loggedInUser)
    {
        var user = loggedInUser?.User == null ? null : await Session.GetGenericDAO<AppUser>().GetById(loggedInUser.User.I3D);
        if (user == null || !string.Equals(user.Password ?? string.Empty, currentPassword ?? string.Empty, StringComparison.Ordinal))
            return Result.AsError("Das aktuelle Passwort ist falsch.");

        return await new UsersWebServiceBL(Session).ChangePassword(user, newPassword);
    }
}
