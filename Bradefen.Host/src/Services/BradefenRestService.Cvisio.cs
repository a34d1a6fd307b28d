/*
 * Forwards the Cvisio settings read, save-or-update and delete operations to
 * CvisioSettingsWebServiceBL and wraps each outcome in a success Response.
 */
using System.Threading.Tasks;

using Bradefen.BusinessLogic.WebServices.Cvisio;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Cvisio;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region Cvisio

    /// <inheritdoc />
    public async Task<Response<CvisioSettingsDTO>> GetCvisioSettings(Request request)
    {
        var settings = await Session.GetBL<CvisioSettingsWebServiceBL>().GetCvisioSettings();
        return Response<CvisioSettingsDTO>.AsSuccess(settings);
    }

    /// <inheritdoc />
    public async Task<Response<CvisioSettingsDTO>> SaveOrUpdateCvisioSettings(Request<CvisioSettingsDTO> settings)
    {
        // Only the save path resolves the user from the ticket and passes it to the BL along with
        // the settings; the get and delete calls take no argument.
        var loggedInUser = await GetLoggedInUserByTicket(settings.Ticket, true);
        var result = await Session.GetBL<CvisioSettingsWebServiceBL>().SaveOrUpdateCvisioSettings(settings.Data, loggedInUser);
        return Response<CvisioSettingsDTO>.AsSuccess(result);
    }

    /// <inheritdoc />
    public async Task<Response> DeleteCvisioSettings(Request request)
    {
        await Session.GetBL<CvisioSettingsWebServiceBL>().DeleteCvisioSettings();
        return Response.AsSuccess();
    }

    #endregion Cvisio
}
