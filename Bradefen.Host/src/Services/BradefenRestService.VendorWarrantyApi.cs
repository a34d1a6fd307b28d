/*
 * Reads, saves and deletes vendor warranty API settings through
 * VendorWarrantyApiSettingsWebServiceBL and wraps each outcome in a success Response.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using Bradefen.BusinessLogic.WebServices.VendorWarrantyApi;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.VendorWarrantyApi;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region Vendor Api Warranty Settings

    /// <inheritdoc />
    public async Task<Response<VendorWarrantyApiSettingsDTO>> GetWarrantySettingByFilter(Request<VendorWarrantyApiSettingFilter> filter)
    {
        // Selection is left to the BL, which gets the filter from the request unchanged.
        var settings = await Session.GetBL<VendorWarrantyApiSettingsWebServiceBL>().GetWarrantySettingByFilter(filter.Data);
        return Response<VendorWarrantyApiSettingsDTO>.AsSuccess(settings);
    }

    /// <inheritdoc />
    public async Task<Response<VendorWarrantyApiSettingsDTO>> SaveOrUpdateWarrantySettings(Request<List<VendorWarrantyApiSettingsDTO>> settings)
    {
        // A list of settings is saved in one BL call together with the user resolved from the
        // ticket, and the BL result becomes the reply.
        var loggedInUser = await GetLoggedInUserByTicket(settings.Ticket, true);
        var result = await Session.GetBL<VendorWarrantyApiSettingsWebServiceBL>().SaveOrUpdateWarrantySettings(settings.Data, loggedInUser);
        return Response<VendorWarrantyApiSettingsDTO>.AsSuccess(result);
    }

    /// <inheritdoc />
    public async Task<Response> DeleteWarrantySetting(Request<VendorWarrantyApiSettingFilter> filter)
    {
        // Deletion uses the same filter type as the read, and no user is resolved for it.
        await Session.GetBL<VendorWarrantyApiSettingsWebServiceBL>().DeleteWarrantySetting(filter.Data);
        return Response.AsSuccess();
    }

    #endregion Vendor Api Warranty Settings
}
