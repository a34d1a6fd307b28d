/*
 * Reads and saves the River Suite Online personalization settings through
 * RiverSuiteOnlinePersonalizationSettingsWebServiceBL and wraps each outcome in a success
 * Response.
 */
using System.Threading.Tasks;

using Bradefen.BusinessLogic.WebServices.RiverSuiteOnline;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.RiverSuiteOnline;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region River Suite Online Personalization

    /// <inheritdoc />
    public async Task<Response<RiverSuiteOnlinePersonalizationSettingsDTO>> GetRiverSuiteOnlinePersonalizationSettings(Request request)
    {
        // Reading needs no user, so the ticket is not resolved on this path.
        var settings = await Session.GetBL<RiverSuiteOnlinePersonalizationSettingsWebServiceBL>().GetRiverSuiteOnlinePersonalizationSettings();
        return Response<RiverSuiteOnlinePersonalizationSettingsDTO>.AsSuccess(settings);
    }

    /// <inheritdoc />
    public async Task<Response<RiverSuiteOnlinePersonalizationSettingsDTO>> SaveOrUpdateRiverSuiteOnlinePersonalizationSettings(Request<RiverSuiteOnlinePersonalizationSettingsDTO> request)
    {
        // The save resolves the logged-in user first and hands it to the BL with the settings; the
        // reply carries the settings the BL returns, not the ones that were sent.
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        var result = await Session.GetBL<RiverSuiteOnlinePersonalizationSettingsWebServiceBL>().SaveOrUpdateRiverSuiteOnlinePersonalizationSettings(request.Data, loggedInUser);
        return Response<RiverSuiteOnlinePersonalizationSettingsDTO>.AsSuccess(result);
    }

    #endregion River Suite Online Personalization
}
