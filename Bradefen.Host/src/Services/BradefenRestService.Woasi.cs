/*
 * Forwards the Woasi settings read, save-or-update and delete operations to
 * WoasiSettingsWebServiceBL and wraps each outcome in a success Response.
 */
using System.Threading.Tasks;

using Bradefen.BusinessLogic.WebServices.Woasi;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Woasi;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region Woasi

    /// <inheritdoc />
    public async Task<Response<WoasiSettingsDTO>> GetWoasiSettings(Request request)
    {
        var settings = await Session.GetBL<WoasiSettingsWebServiceBL>().GetWoasiSettings();
        return Response<WoasiSettingsDTO>.AsSuccess(settings);
    }

    /// <inheritdoc />
    public async Task<Response<WoasiSettingsDTO>> SaveOrUpdateWoasiSettings(Request<WoasiSettingsDTO> settings)
    {
        // The save is the only call here that resolves the logged-in user, which the BL receives
        // together with the settings.
        var loggedInUser = await GetLoggedInUserByTicket(settings.Ticket, true);
        var result = await Session.GetBL<WoasiSettingsWebServiceBL>().SaveOrUpdateWoasiSettings(settings.Data, loggedInUser);
        return Response<WoasiSettingsDTO>.AsSuccess(result);
    }

    /// <inheritdoc />
    public async Task<Response> DeleteWoasiSettings(Request request)
    {
        // Delete takes no identifier from the request, and the reply is a success whenever the BL
        // call completes.
        await Session.GetBL<WoasiSettingsWebServiceBL>().DeleteWoasiSettings();
        return Response.AsSuccess();
    }

    #endregion Woasi
}
