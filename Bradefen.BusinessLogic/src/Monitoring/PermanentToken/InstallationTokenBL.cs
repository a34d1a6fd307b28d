using System.Security.Cryptography;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.DAO;
using Bradefen.DAO.TemporaryEntities;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.PermanentToken;

namespace Bradefen.BusinessLogic.Monitoring.PermanentToken;

/// <summary>
/// Installation tokens: a monitoring agent is installed for a customer (and site) with a token that is valid
/// until its expiry date; with it the agent registers its permanent login token.
/// </summary>
public class InstallationTokenBL : BaseBL
{
    public InstallationTokenBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The customer and validity of a token; an error when the token is unknown or has expired.
    /// </summary>
    public async Task<Result<InstallationTokenInfoDTO>> GetInstallationTokenInfo(string token)
    {
        var installationToken = string.IsNullOrWhiteSpace(token)
            ? null
            : await Session.GetGenericDAO<InstallationToken>().GetEntity(f => f.Token == token);
        if (installationToken == null || installationToken.ValidUntil < DateTime.Now)
        {
            return Result<InstallationTokenInfoDTO>.AsError("Das Installationstoken ist ungültig oder abgelaufen.");
        }

        return Result<InstallationTokenInfoDTO>.AsSuccess(await ToInfo(installationToken));
    }

    /// <summary>
    /// The tokens matching every criterion set in the filter (an unset criterion matches all); InvalidBefore
    /// takes the tokens that expire before that time.
    /// </summary>
    public async Task<Result<List<InstallationTokenInfoDTO>>> GetInstallationTokensByFilter(InstallationTokenFilter filter)
    {
        var tokens = filter?.Tokens ?? new List<string>();
        var customers = filter?.CustomerI3Ds ?? new List<int>();
        var invalidBefore = filter?.InvalidBefore;
        var installationTokens = await Session.GetGenericDAO<InstallationToken>().GetList(f => (tokens.Count == 0 || tokens.Contains(f.Token))
            && (customers.Count == 0 || customers.Contains(f.CustomerI3D)) && (invalidBefore == null || f.ValidUntil < invalidBefore));

        var result = new List<InstallationTokenInfoDTO>();
        foreach (var installationToken in installationTokens)
        {
            result.Add(await ToInfo(installationToken));
        }

        return Result<List<InstallationTokenInfoDTO>>.AsSuccess(result);
    }

    /// <summary>
    /// Deletes the tokens matching every criterion set in the filter, as <see cref="GetInstallationTokensByFilter"/> reads
    /// them (InvalidBefore: the tokens that expire before that time), and gives their number.
    /// </summary>
    public Task<int> DeleteInstallationTokensByFilter(InstallationTokenFilter filter)
    {
        var tokens = filter?.Tokens ?? new List<string>();
        var customers = filter?.CustomerI3Ds ?? new List<int>();
        var invalidBefore = filter?.InvalidBefore;
        return Session.GetGenericDAO<InstallationToken>().Delete(f => (tokens.Count == 0 || tokens.Contains(f.Token))
            && (customers.Count == 0 || customers.Contains(f.CustomerI3D)) && (invalidBefore == null || f.ValidUntil < invalidBefore));
    }

    /// <summary>
    /// Changes the expiry date and the site of a stored token.
    /// </summary>
    public async Task<Result> UpdateInstallationToken(InstallationTokenInfoDTO token, LoggedInUser user)
    {
        var dao = Session.GetGenericDAO<InstallationToken>();
        var installationToken = token == null ? null : await dao.GetById(token.TokenI3D);
        if (installationToken == null)
        {
            return Result.AsError("Das Installationstoken wurde nicht gefunden.");
        }

        installationToken.ValidUntil = token.ValidUntil;
        installationToken.CustomerSiteI3D = token.CustomerSiteI3D;
        installationToken.ChangedBy = user?.UserI3D;
        installationToken.ChangedAt = DateTime.Now;
        await dao.SaveOrUpdate(installationToken);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Stores a new random token for the customer (and site), valid until the given time, and gives it back.
    /// </summary>
    public async Task<Result<string>> GenerateNewInstallationToken(int customerI3D, DateTime validUntil, int? customerSiteI3D, LoggedInUser user)
    {
        var installationToken = new InstallationToken
        {
            Token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32)),
            CustomerI3D = customerI3D,
            CustomerSiteI3D = customerSiteI3D,
            ValidUntil = validUntil,
            CreatedBy = user?.UserI3D,
            CreatedAt = DateTime.Now
        };
        await Session.GetGenericDAO<InstallationToken>().Save(installationToken);
        return Result<string>.AsSuccess(installationToken.Token);
    }

    private async Task<InstallationTokenInfoDTO> ToInfo(InstallationToken token)
    {
        var customer = await Session.GetGenericDAO<Kunden>().GetById(token.CustomerI3D);
        return new InstallationTokenInfoDTO
        {
            TokenI3D = token.I3D,
            CustomerI3D = token.CustomerI3D,
            CustomerName = customer?.Name,
            CustomerSiteI3D = token.CustomerSiteI3D,
            ValidUntil = token.ValidUntil,
            CreatedBy = await GetUserName(token.CreatedBy),
            ChangedBy = await GetUserName(token.ChangedBy),
            CreatedAt = token.CreatedAt,
            ChangedAt = token.ChangedAt
        };
    }

    private async Task<string> GetUserName(int? userI3D)
    {
        if (userI3D == null)
        {
            return null;
        }

        return (await new AppUserBL(Session).GetAppUser(f => f.I3D == userI3D))?.Name;
    }
}
