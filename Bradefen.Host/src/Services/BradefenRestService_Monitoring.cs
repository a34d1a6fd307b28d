/*
 * Endpoints for installation tokens and permanent login tokens, backed by InstallationTokenBL,
 * PermanentLoginTokenBL and PermanentLoginTokenWebServiceBL. Most results are converted with
 * FromBLResult or FromResult rather than forced to success. The two filter queries refuse callers
 * who logged in through a monitoring token. The last-contact update works from the ticket record
 * itself, fetched through TicketBL, rather than from the logged-in user.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.WebServices.Monitoring.PermanentToken;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.PermanentToken;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region Monitoring

    #region Permanent Tokens

    #region InstallationTokenInfo

    /// <summary>
    /// The token string goes straight to the BL, and no caller is resolved first.
    /// </summary>
    public async Task<Response<InstallationTokenInfoDTO>> GetInstallationTokenInfo(Request<string> token)
    {
        var result = await Session.GetBL<InstallationTokenBL>()
            .GetInstallationTokenInfo(token.Data);

        return Response<InstallationTokenInfoDTO>.FromBLResult(result);
    }

    public async Task<Response<InstallationTokenInfoDTO>> GetInstallationTokensByFilter(Request<InstallationTokenFilter> filter)
    {
        var loggedInUser = await GetLoggedInUserByTicket(filter.Ticket);
        // Monitoring-token logins get an AccessError with an empty message before the BL is
        // reached.
        if (loggedInUser.IsMonitoringTokenLogin)
            return Response<InstallationTokenInfoDTO>.AsFailure("", StatusCode.AccessError);


        var result = await Session.GetBL<InstallationTokenBL>()
            .GetInstallationTokensByFilter(filter.Data);

        return Response<InstallationTokenInfoDTO>.FromBLResult(result);
    }

    public async Task<Response> UpdateInstallationToken(Request<InstallationTokenInfoDTO> token)
    {
        // GetBL runs first, then the ticket lookup is awaited as an argument, so the user is
        // resolved before UpdateInstallationToken is invoked.
        var result = await Session.GetBL<InstallationTokenBL>()
            .UpdateInstallationToken(token.Data, await GetLoggedInUserByTicket(token.Ticket));

        return Response.FromResult(result);
    }
    #endregion

    #region PermanentLoginToken

    public async Task<Response<string>> RegisterPermanentLoginToken(Request<RegisterPermanentLoginTokenRequest> request)
    {
        var result = await Session.GetBL<PermanentLoginTokenBL>()
            .RegisterPermanentLoginToken(request.Data);

        return Response<string>.FromBLResult(result);
    }

    public async Task<Response<string>> GenerateNewInstallationToken(Request<GenerateNewInstallationTokenRequest> request)
    {
        // The arguments are positional: customer, expiry, site and then the resolved user, in that
        // order, so they must match the BL signature.
        var result = await Session.GetBL<InstallationTokenBL>()
            .GenerateNewInstallationToken(
                request.Data.CustomerI3D,
                request.Data.ExpireDateTime,
                request.Data.CustomerSiteI3D,
                await GetLoggedInUserByTicket(request.Ticket));
        return Response<string>.FromBLResult(result);
    }

    public async Task<Response<PermanentLoginTokenDTO>> GetPermanentLoginTokens(Request<PermanentLoginTokenFilter> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket);
        if (loggedInUser.IsMonitoringTokenLogin)
            return Response<PermanentLoginTokenDTO>.AsFailure("", StatusCode.AccessError);

        // The filter query uses the web-service BL, not PermanentLoginTokenBL.
        var tokens = await Session.GetBL<PermanentLoginTokenWebServiceBL>()
            .GetPermanentLoginTokens(request.Data);

        return Response<PermanentLoginTokenDTO>.FromBLResult(tokens);
    }

    public async Task<Response<PermanentLoginTokenInfoDTO>> GetPermanentLoginTokenInfo(Request<string> token)
    {
        var result = await Session.GetBL<PermanentLoginTokenBL>()
            .GetPermanentLoginTokenInfo(token.Data);

        return Response<PermanentLoginTokenInfoDTO>.FromBLResult(result);
    }

    public async Task<Response<TokenRequestType?>> UpdatePermanentLoginTokenLastContact(Request request)
    {
        // The full ticket record is fetched from TicketBL, and its Data is passed to
        // UpdateLastContact.
        var ticketResult = await Session.GetBL<Bradefen.BusinessLogic.Administration.Logins.TicketBL>().GetTicket(request.Ticket);

        var tokenRequestType = await Session.GetBL<PermanentLoginTokenBL>()
            .UpdateLastContact(ticketResult.Data);
        // The nullable request type from the BL is wrapped as success, so a null value also comes
        // back as a success.
        return Response<TokenRequestType?>.AsSuccess(tokenRequestType);
    }
    #endregion

    #endregion

    #endregion
}
