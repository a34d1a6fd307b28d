using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.PermanentToken;

namespace Bradefen.BusinessLogic.Monitoring.PermanentToken;

/// <summary>
/// Permanent login tokens of the monitoring agents (one per device). The server leaves requests for
/// an agent as flags in TokenRequestType; the agent collects them with its next contact.
/// </summary>
public class PermanentLoginTokenBL : BaseBL
{
    public PermanentLoginTokenBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The tokens matching every criterion set in the filter (an unset criterion matches all).
    /// </summary>
    public async Task<Result<IList<PermanentLoginToken>>> GetPermanentLoginTokens(PermanentLoginTokenFilter filter)
    {
        return Result<IList<PermanentLoginToken>>.AsSuccess(await Query(filter).ToListAsync());
    }

    /// <summary>
    /// Deletes the tokens matching the filter.
    /// </summary>
    public async Task<Result> DeletePermanentLoginTokens(PermanentLoginTokenFilter filter)
    {
        await Query(filter).DeleteAsync();
        return Result.AsSuccess();
    }

    /// <summary>
    /// Leaves the request for the agents of the given devices (added to their pending requests).
    /// </summary>
    public async Task<Result> UpdateRequestType(List<Guid> deviceGuids, TokenRequestType requestType)
    {
        if (deviceGuids == null || deviceGuids.Count == 0)
            return Result.AsSuccess();

        var session = Session.GetSession();
        var tokens = await Query(new PermanentLoginTokenFilter { DeviceGuids = deviceGuids }).ToListAsync();
        foreach (var token in tokens)
        {
            token.TokenRequestType = (token.TokenRequestType ?? 0) | requestType;
            await session.UpdateAsync(token);
        }
        await session.FlushAsync();
        return Result.AsSuccess();
    }

    /// <summary>
    /// Leaves the request for every agent that holds a token.
    /// </summary>
    public async Task<Result> UpdateRequestTypeOfAllAgents(TokenRequestType requestType)
    {
        var session = Session.GetSession();
        foreach (var token in await Query(new PermanentLoginTokenFilter()).ToListAsync())
        {
            token.TokenRequestType = (token.TokenRequestType ?? 0) | requestType;
            await session.UpdateAsync(token);
        }
        await session.FlushAsync();
        return Result.AsSuccess();
    }

    /// <summary>
    /// Records the agent's contact (the ticket's monitoring token) and hands over its pending
    /// requests, which are cleared; null when there are none or the ticket holds no token.
    /// </summary>
    public async Task<TokenRequestType?> UpdateLastContact(Ticket ticket)
    {
        if (ticket?.MonitoringTokenI3D == null)
            return null;

        var session = Session.GetSession();
        var token = await session.GetAsync<PermanentLoginToken>(ticket.MonitoringTokenI3D.Value);
        if (token == null)
            return null;

        var pending = token.TokenRequestType;
        token.LastContact = DateTime.Now;
        token.TokenRequestType = null;
        await session.UpdateAsync(token);
        await session.FlushAsync();
        return pending;
    }

    /// <summary>
    /// Registers the agent of a device with a valid installation token and gives back its new permanent
    /// token; a device that registers again for the same application gets a new token in its existing record.
    /// </summary>
    public async Task<Result<string>> RegisterPermanentLoginToken(RegisterPermanentLoginTokenRequest request)
    {
        var installationToken = await new InstallationTokenBL(Session).GetInstallationTokenInfo(request?.InstallationToken);
        if (installationToken.Status != ResultStatus.Success)
            return Result<string>.FromResult(installationToken);

        var session = Session.GetSession();
        var token = await session.Query<PermanentLoginToken>()
            .FirstOrDefaultAsync(t => t.DeviceGuid == request.DeviceGuid && t.ApplicationType == request.TokenApplicationType)
            ?? new PermanentLoginToken { DeviceGuid = request.DeviceGuid, ApplicationType = request.TokenApplicationType };
        token.Token = Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32));
        token.CustomerI3D = installationToken.Data.CustomerI3D;
        token.CustomerSiteI3D = installationToken.Data.CustomerSiteI3D;
        token.CreatedAt = DateTime.Now;
        await session.SaveOrUpdateAsync(token);
        await session.FlushAsync();
        return Result<string>.AsSuccess(token.Token);
    }

    /// <summary>
    /// The device and customer of a permanent token; NoTokenFound when the token is unknown.
    /// </summary>
    public async Task<Result<PermanentLoginTokenInfoDTO>> GetPermanentLoginTokenInfo(string token)
    {
        var permanentToken = await Query(new PermanentLoginTokenFilter { Tokens = new List<string> { token } }).FirstOrDefaultAsync();
        if (permanentToken == null)
            return Result<PermanentLoginTokenInfoDTO>.AsSuccess(new PermanentLoginTokenInfoDTO { NoTokenFound = true });

        return Result<PermanentLoginTokenInfoDTO>.AsSuccess(new PermanentLoginTokenInfoDTO
        {
            DeviceGuid = permanentToken.DeviceGuid,
            CustomerI3D = permanentToken.CustomerI3D,
            CustomerSiteI3D = permanentToken.CustomerSiteI3D,
            CreatedAt = permanentToken.CreatedAt
        });
    }

    private IQueryable<PermanentLoginToken> Query(PermanentLoginTokenFilter filter)
    {
        var query = Session.GetSession().Query<PermanentLoginToken>();
        if (filter == null)
            return query;
        if (filter.I3D?.Count > 0)
            query = query.Where(t => filter.I3D.Contains(t.I3D));
        if (filter.Tokens?.Count > 0)
            query = query.Where(t => filter.Tokens.Contains(t.Token));
        if (filter.DeviceGuids?.Count > 0)
            query = query.Where(t => filter.DeviceGuids.Contains(t.DeviceGuid));
        if (filter.CustomerI3Ds?.Count > 0)
            query = query.Where(t => filter.CustomerI3Ds.Contains(t.CustomerI3D));
        if (filter.LastContactOlderThan.HasValue)
            query = query.Where(t => t.LastContact < filter.LastContactOlderThan.Value);
        if (filter.TokenApplicationType.HasValue)
            query = query.Where(t => t.ApplicationType == filter.TokenApplicationType.Value);
        if (filter.InstalledAfter.HasValue)
            query = query.Where(t => t.CreatedAt > filter.InstalledAfter.Value);
        return query;
    }
}
