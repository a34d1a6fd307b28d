/*
 * REST endpoints for asset management: device and software overviews across all customers,
 * BitLocker information records and their key protectors, and the custom RiverSuite logo and title
 * settings. Each method gets a business-logic object from Session through GetBL<T> and passes it
 * request.Data. It then wraps what comes back in Response<T>.AsSuccess, or in a plain Response for
 * deletes. Some endpoints first turn request.Ticket into the logged-in user and pass that user
 * along. Two of them can refuse the call early: the BitLocker filter query refuses
 * monitoring-token logins, and the design-settings save refuses callers who lack a user right.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;
using TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.DocuBoard.CustomSettings;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.CustomSettings;
using Bradefen.Interfaces.Bitlocker;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Bitlocker;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region Asset Management

    #region AllCustomerDevicesOverview
    /// <summary>
    /// The caller is resolved from the ticket, and that user goes to AllCustomerDevicesOverviewBL
    /// together with the filter; the result is returned as success without being inspected here.
    /// </summary>
    public async Task<Response<AllCustomerDevicesOverviewDTO>> GetAllCustomerDevicesOverview(Request<InventoryAllCustomerDevicesListFilter> request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        var list = await Session.GetBL<AllCustomerDevicesOverviewBL>().GetAllCustomerDevicesOverview(request.Data, user);

        return Response<AllCustomerDevicesOverviewDTO>.AsSuccess(list);
    }
    #endregion

    #region AllCustomerSoftwareOverview
    /// <summary>
    /// Same shape as the device overview: the ticket gives the user, the user and filter go to
    /// AllCustomerSoftwareOverviewBL, and the result is wrapped as success.
    /// </summary>
    public async Task<Response<AllCustomerSoftwareOverviewDTO>> GetAllCustomerSoftwareOverview(Request<InventoryAllCustomerSoftwareListFilter> request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        var list = await Session.GetBL<AllCustomerSoftwareOverviewBL>().GetAllCustomerSoftwareOverview(request.Data, user);

        return Response<AllCustomerSoftwareOverviewDTO>.AsSuccess(list);
    }
    #endregion

    #region Bitlocker Information

    #region EncryptBitlockerInformationRecoveryKeys
    /// <summary>
    /// The whole DTO list goes to the BitLocker web-service BL in one call, and no ticket lookup
    /// happens first; the response is typed on the single DTO even though the input is a list.
    /// </summary>
    public async Task<Response<AssetManagementBitlockerInformationDTO>> EncryptBitlockerInformationRecoveryKeys(Request<List<AssetManagementBitlockerInformationDTO>> request)
    {
        var information = await Session.GetBL<AssetManagementBitlockerInformationWebServiceBL>()
        	.EncryptBitlockerInformationRecoveryKeys(request.Data);

        return Response<AssetManagementBitlockerInformationDTO>.AsSuccess(information);
    }
    #endregion

    #region GetBitlockerInformationsByFilter 
    public async Task<Response<AssetManagementBitlockerInformationDTO>> GetBitlockerInformationsByFilter(Request<AssetManagementBitlockerInformationFilter> request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        // A caller logged in through a monitoring token gets an AccessError with an empty message,
        // and the BL is never created, so the filter query does not run for that caller.
        if (user.IsMonitoringTokenLogin)
        {
            return Response<AssetManagementBitlockerInformationDTO>.AsFailure("", StatusCode.AccessError);
        }

        // Unlike the encrypt, save and delete endpoints beside it, this call passes the resolved
        // user along with the filter.
        var information = await Session.GetBL<AssetManagementBitlockerInformationWebServiceBL>()
        	.GetBitlockerInformationsByFilter(request.Data, user);

        return Response<AssetManagementBitlockerInformationDTO>.AsSuccess(information);
    }
    #endregion

    #region SaveOrUpdateBitlockerInformations
    /// <summary>
    /// The list goes to the BL unchanged, and its return value is wrapped as success.
    /// </summary>
    public async Task<Response<AssetManagementBitlockerInformationDTO>> SaveOrUpdateBitlockerInformations(Request<List<AssetManagementBitlockerInformationDTO>> request)
    {
        var information = await Session.GetBL<AssetManagementBitlockerInformationWebServiceBL>()
        	.SaveOrUpdateBitlockerInformations(request.Data);

        return Response<AssetManagementBitlockerInformationDTO>.AsSuccess(information);
    }
    #endregion

    #region DeleteBitlockerInformationsByFilter
    /// <summary>
    /// The response carries no data; success is reported only after the awaited delete returns, and
    /// an exception from the BL skips AsSuccess.
    /// </summary>
    public async Task<Response> DeleteBitlockerInformationsByFilter(Request<AssetManagementBitlockerInformationFilter> request)
    {
        await Session.GetBL<AssetManagementBitlockerInformationWebServiceBL>()
        	.DeleteBitlockerInformationsByFilter(request.Data);

        return Response.AsSuccess();
    }
    #endregion

    #region Bitlocker Key Protector

    #region GetBitlockerInformationKeyProtectorsByFilter
    /// <summary>
    /// The filter is passed straight to the key-protector BL, a separate BL type from the one that
    /// serves the BitLocker information records.
    /// </summary>
    public async Task<Response<AssetManagementBitlockerInformationKeyProtectorDTO>> GetBitlockerInformationKeyProtectorsByFilter(Request<AssetManagementBitlockerInformationKeyProtectorFilter> request)
    {
        var information = await Session.GetBL<AssetManagementBitlockerInformationKeyProtectorWebServiceBL>()
        	.GetBitlockerInformationKeyProtectorsByFilter(request.Data);

        return Response<AssetManagementBitlockerInformationKeyProtectorDTO>.AsSuccess(information);
    }
    #endregion

    #region SaveOrUpdateBitlockerInformationKeyProtectors
    /// <summary>
    /// The list of key protectors is saved or updated in a single BL call.
    /// </summary>
    public async Task<Response<AssetManagementBitlockerInformationKeyProtectorDTO>> SaveOrUpdateBitlockerInformationKeyProtectors(Request<List<AssetManagementBitlockerInformationKeyProtectorDTO>> request)
    {
        var information = await Session.GetBL<AssetManagementBitlockerInformationKeyProtectorWebServiceBL>()
        	.SaveOrUpdateBitlockerInformationKeyProtectors(request.Data);

        return Response<AssetManagementBitlockerInformationKeyProtectorDTO>.AsSuccess(information);
    }
    #endregion

    #region DeleteBitlockerInformationKeyProtectorsByFilter
    /// <summary>
    /// As with the information delete, a plain Response comes back once the awaited BL call
    /// completes.
    /// </summary>
    public async Task<Response> DeleteBitlockerInformationKeyProtectorsByFilter(Request<AssetManagementBitlockerInformationKeyProtectorFilter> request)
    {
        await Session.GetBL<AssetManagementBitlockerInformationKeyProtectorWebServiceBL>()
        	.DeleteBitlockerInformationKeyProtectorsByFilter(request.Data);

        return Response.AsSuccess();
    }
    #endregion

    #endregion

    #endregion

    #region Custom RiverSuite Logo and Title

    public async Task<Response<CustomRiverSuiteDesignSettingsDTO>> SaveOrUpdateCustomRiverSuiteDesignSettings(
        Request<CustomRiverSuiteDesignSettingsDTO> request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        // The numeric right is checked on the user's User object; the save below runs only if this
        // returns true.
        var hasAccessRight = await user.User.HasUserRight(20800083);

        if (!hasAccessRight)
        {
            // The failure carries a readable message and StatusCode.AccessError, and nothing is
            // saved.
            return Response<CustomRiverSuiteDesignSettingsDTO>.AsFailure("You do not have the necessary right to change custom RiverSuite logo", StatusCode.AccessError);
        }
        
        // The user is passed along with the settings DTO, so the BL receives who made the change.
        var information = await Session.GetBL<CustomRiverSuiteSettingsWebServiceBL>().SaveOrUpdateCustomRiverSuiteDesignSettings(request.Data, user);

        return Response<CustomRiverSuiteDesignSettingsDTO>.AsSuccess(information);
    }

    public async Task<Response<CustomRiverSuiteDesignSettingsDTO>> GetCustomRiverSuiteDesignSettings(Request request)
    {
        var user = await GetLoggedInUserByTicket(request.Ticket);
        // The BL call takes no arguments, so this method returns the same settings whichever user
        // resolved from the ticket.
        var information = await Session.GetBL<CustomRiverSuiteSettingsWebServiceBL>().GetCustomRiverSuiteDesignSettings();

        return Response<CustomRiverSuiteDesignSettingsDTO>.AsSuccess(information);
    }
    #endregion

    #endregion
}
