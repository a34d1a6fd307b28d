/*
 * Forwards the Falcon rollout group, installation token and device security operations to
 * FentaLioWebServiceBL. Every method here resolves the logged-in user from the request ticket
 * before its BL call and passes that user along, so each BL operation receives the caller in
 * addition to any data from the request. Results are wrapped with AsSuccess, and exceptions from
 * the lookup or the BL propagate unchanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Bradefen.BusinessLogic.WebServices.FentaLio;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.FentaLio;
using TaldaLia.Bradefen.WebServices.RestRequests;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region FentaLio

    /// <inheritdoc />
    public async Task<Response<FalconRolloutGroupDTO>> GetFalconRolloutGroups(Request request)
    {
        var bl = Session.GetBL<FentaLioWebServiceBL>();

        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        var rolloutGroups = await bl.GetFalconAgentRolloutGroups(loggedInUser);
        return Response<FalconRolloutGroupDTO>.AsSuccess(rolloutGroups);
    }

    /// <inheritdoc />
    public async Task<Response<FalconRolloutGroupDTO>> SaveOrUpdateFalconRolloutGroups(Request<List<SaveFalconRolloutGroupRequest>> request)
    {
        var bl = Session.GetBL<FentaLioWebServiceBL>();
        var requests = request.Data;

        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        // The whole list of save requests goes to the BL in one call, and its result becomes the
        // reply.
        var rolloutGroup = await bl.SaveOrUpdateFalconAgentRolloutGroups(requests, loggedInUser);
        return Response<FalconRolloutGroupDTO>.AsSuccess(rolloutGroup);
    }

    /// <inheritdoc />
    public async Task<Response> DeleteFalconRolloutGroup(Request<int> request)
    {
        var bl = Session.GetBL<FentaLioWebServiceBL>();
        var rolloutGroupId = request.Data;

        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        // The id from request.Data is not checked here, and the delete result is not inspected, so
        // success is reported whenever the call completes.
        await bl.DeleteFalconAgentRolloutGroup(rolloutGroupId, loggedInUser);
        return Response.AsSuccess();
    }

    /// <inheritdoc />
    public async Task<Response<string>> GetFalconInstallationToken(Request request)
    {
        var bl = Session.GetBL<FentaLioWebServiceBL>();
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        // The token string from the BL is returned as the reply payload without further checks.
        var falconInstallationToken = await bl.GetInstallationTokenForDevice(loggedInUser);
        return Response<string>.AsSuccess(falconInstallationToken);
    }

    /// <inheritdoc />
    public async Task<Response<FentaLioCheckResponseDTO>> GetFalconDeviceSecurityInformation(Request<string> request)
    {
        var bl = Session.GetBL<FentaLioWebServiceBL>();
        // The agent id string from the request is passed to the BL unchanged, together with the
        // resolved user.
        var falconAgentId = request.Data;
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        var deviceInformationResponse = await bl.GetFalconDeviceSecurityInformation(falconAgentId, loggedInUser);
        return Response<FentaLioCheckResponseDTO>.AsSuccess(deviceInformationResponse);
    }

    #endregion FentaLio
}
