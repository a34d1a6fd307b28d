/*
 * Exposes REST endpoints for several features: mail settings, own-password change, app-group
 * customer lists and their assignments, customer administration settings, Twinverify users and MSP
 * participation, custom device categories and inventories, and notify helpdesk messages. Every
 * endpoint resolves a business-logic object from the shared Session through GetBL<T>(), hands it
 * the payload carried in the request's Data, and wraps what comes back in a Response. Endpoints
 * that act for a caller first resolve that user with GetLoggedInUserByTicket(request.Ticket, true)
 * and pass the user down. The class holds no state of its own here beyond Session, so each call is
 * independent.
 */
using Bradefen.Data.WebServices.Mail;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Inventories;
using Bradefen.Data.WebServices.Monitoring.Notify;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Inventories;
using TaldaLia.Bradefen.WebServices.Entities.Administration.AppGroupCustomerAdministration;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment;
using TaldaLia.Bradefen.WebServices.Entities.TwoFactor;
using TaldaLia.Bradefen.WebServices.Entities.TwoFactor.DTOs;
using TaldaLia.Bradefen.WebServices.Entities.TwoFactor.Filter;

namespace Bradefen.Host.Services;

public partial class BradefenRestService : IBradefenRestService, IDisposable
{
    #region Mail

    /// <summary>
    /// No ticket lookup happens here; whatever the BL returns is wrapped with AsSuccess, so this
    /// endpoint itself never produces a non-success response.
    /// </summary>
    public async Task<Response<MailSettingsDTO>> GetMailSettings(Request request)
    {
        var settings = await Session.GetBL<BusinessLogic.Mail.MailSettingsBL>().GetMailSettings();
        return Response<MailSettingsDTO>.AsSuccess(settings);
    }

    /// <summary>
    /// The caller is resolved before the write. If that awaited lookup throws, SetMailSettings is
    /// never reached and nothing is stored. The resolved user is passed along with the new
    /// settings.
    /// </summary>
    public async Task<Response> UpdateMailSettings(Request<MailSettingsDTO> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        await Session.GetBL<BusinessLogic.Mail.MailSettingsBL>().SetMailSettings(request.Data, loggedInUser);
        return Response.AsSuccess();
    }

    #endregion Mail

    #region User

    /// <summary>
    /// The two passwords are read from request.Data and the caller comes from the ticket. Unlike
    /// the settings endpoints, the BL's result object goes through Response.FromResult. A failure
    /// the BL reports therefore reaches the client, instead of a fixed success.
    /// </summary>
    public async Task<Response> ChangeOwnPassword(Request<ChangeOwnPasswordRequest> request)
    {
        var usersBL = Session.GetBL<BusinessLogic.Administration.UsersBL>();
        var currentPassword = request.Data.CurrentPassword;
        var newPassword = request.Data.NewPassword;
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        var result = await usersBL.ChangeOwnPassword(currentPassword, newPassword, loggedInUser);
        return Response.FromResult(result);
    }

    #endregion User

    #region AppGroupCustomerLists

    /// <summary>
    /// This endpoint and all the list, assignment and list-to-group endpoints below share one BL
    /// class, AppGroupCustomerListWebServiceBL. None of them resolve the caller. The filter object
    /// is forwarded unchanged, so what it matches is decided entirely by the BL.
    /// </summary>
    public async Task<Response<AppGroupCustomerListDTO>> GetAppGroupCustomerListsByFilter(Request<AppGroupCustomerListFilter> filter)
    {
        var items = await Session.GetBL<BusinessLogic.WebServices.Administration.AppGroupCustomerAdministration.AppGroupCustomerListWebServiceBL>()
            .GetAppGroupCustomerListsByFilter(filter.Data);
        return Response<AppGroupCustomerListDTO>.AsSuccess(items);
    }

    /// <summary>
    /// The response carries what the BL returns from the save, not the list the client sent.
    /// Clients should read any stored values from the reply rather than from their own input.
    /// </summary>
    public async Task<Response<AppGroupCustomerListDTO>> SaveOrUpdateAppGroupCustomerLists(Request<List<AppGroupCustomerListDTO>> listToSave)
    {
        var savedLists = await Session.GetBL<BusinessLogic.WebServices.Administration.AppGroupCustomerAdministration.AppGroupCustomerListWebServiceBL>()
            .SaveOrUpdateAppGroupCustomerLists(listToSave.Data);
        return Response<AppGroupCustomerListDTO>.AsSuccess(savedLists);
    }

    /// <summary>
    /// The BL call returns nothing that is checked. Success is reported once the await completes,
    /// so any failure in the delete can only surface as an exception.
    /// </summary>
    public async Task<Response> DeleteAppGroupCustomerListsByFilter(Request<AppGroupCustomerListFilter> filter)
    {
        await Session.GetBL<BusinessLogic.WebServices.Administration.AppGroupCustomerAdministration.AppGroupCustomerListWebServiceBL>()
            .DeleteAppGroupCustomerListsByFilter(filter.Data);
        return Response.AsSuccess();
    }

    #endregion AppGroupCustomerLists

    #region AppGroupCustomerAssignments

    /// <summary>
    /// Same filter-forwarding pattern as the list endpoints, applied to customer assignments.
    /// </summary>
    public async Task<Response<AppGroupCustomerAssignmentDTO>> GetAppGroupCustomerAssignmentsByFilter(
        Request<AppGroupCustomerAssignmentFilter> filter)
    {
        var items = await Session
            .GetBL<BusinessLogic.WebServices.Administration.AppGroupCustomerAdministration.AppGroupCustomerListWebServiceBL>()
            .GetAppGroupCustomerAssignmentsByFilter(filter.Data);
        return Response<AppGroupCustomerAssignmentDTO>.AsSuccess(items);
    }

    /// <summary>
    /// The whole list is passed to the BL in one call, and the BL's returned items become the
    /// response payload.
    /// </summary>
    public async Task<Response<AppGroupCustomerAssignmentDTO>> SaveOrUpdateAppGroupCustomerAssignments(
        Request<List<AppGroupCustomerAssignmentDTO>> listToSave)
    {
        var savedLists = await Session
            .GetBL<BusinessLogic.WebServices.Administration.AppGroupCustomerAdministration.AppGroupCustomerListWebServiceBL>()
            .SaveOrUpdateAppGroupCustomerAssignments(listToSave.Data);
        return Response<AppGroupCustomerAssignmentDTO>.AsSuccess(savedLists);
    }

    /// <summary>
    /// Reports success unconditionally after the await, like the other delete-by-filter endpoints
    /// in this group.
    /// </summary>
    public async Task<Response> DeleteAppGroupCustomerAssignmentsByFilter(Request<AppGroupCustomerAssignmentFilter> filter)
    {
        await Session
            .GetBL<BusinessLogic.WebServices.Administration.AppGroupCustomerAdministration.AppGroupCustomerListWebServiceBL>()
            .DeleteAppGroupCustomerAssignmentsByFilter(filter.Data);
        return Response.AsSuccess();
    }

    #endregion AppGroupCustomerAssignments

    #region AppGroupCustomerListToAppGroupAssignment

    /// <summary>
    /// Reads list-to-app-group assignments through the same BL instance type used for lists and
    /// assignments.
    /// </summary>
    public async Task<Response<AppGroupCustomerListToAppGroupAssignmentDTO>> GetAppGroupCustomerListToAppGroupAssignmentsByFilter(
        Request<AppGroupCustomerListToAppGroupAssignmentFilter> filter)
    {
        var items = await Session
            .GetBL<BusinessLogic.WebServices.Administration.AppGroupCustomerAdministration.AppGroupCustomerListWebServiceBL>()
            .GetAppGroupCustomerListToAppGroupAssignmentsByFilter(filter.Data);
        return Response<AppGroupCustomerListToAppGroupAssignmentDTO>.AsSuccess(items);
    }

    /// <summary>
    /// Saves list-to-app-group assignments in one batch call and returns the BL's result items.
    /// </summary>
    public async Task<Response<AppGroupCustomerListToAppGroupAssignmentDTO>> SaveOrUpdateAppGroupCustomerListToAppGroupAssignments(
        Request<List<AppGroupCustomerListToAppGroupAssignmentDTO>> listToSave)
    {
        var savedLists = await Session
            .GetBL<BusinessLogic.WebServices.Administration.AppGroupCustomerAdministration.AppGroupCustomerListWebServiceBL>()
            .SaveOrUpdateAppGroupCustomerListToAppGroupAssignments(listToSave.Data);
        return Response<AppGroupCustomerListToAppGroupAssignmentDTO>.AsSuccess(savedLists);
    }

    /// <summary>
    /// Deletes list-to-app-group assignments matching the filter, then returns a plain success.
    /// </summary>
    public async Task<Response> DeleteAppGroupCustomerListToAppGroupAssignmentsByFilter(Request<AppGroupCustomerListToAppGroupAssignmentFilter> filter)
    {
        await Session
            .GetBL<BusinessLogic.WebServices.Administration.AppGroupCustomerAdministration.AppGroupCustomerListWebServiceBL>()
            .DeleteAppGroupCustomerListToAppGroupAssignmentsByFilter(filter.Data);
        return Response.AsSuccess();
    }

    #endregion AppGroupCustomerListToAppGroupAssignment

    #region Settings

    /// <summary>
    /// Reads the settings through AppSettingsGroupWebServiceBL without any caller lookup.
    /// </summary>
    public async Task<Response<CustomerAdministrationSettingsDTO>> GetCustomerAdministrationSettings(Request request)
    {
        var items = await Session.GetBL<BusinessLogic.WebServices.Administration.Settings.SettingGroups.AppSettingsGroupWebServiceBL>()
            .GetCustomerAdministrationSettings();
        return Response<CustomerAdministrationSettingsDTO>.AsSuccess(items);
    }

    /// <summary>
    /// The caller is resolved first and handed to the update together with the new settings, as in
    /// UpdateMailSettings.
    /// </summary>
    public async Task<Response> UpdateCustomerAdministrationSettings(Request<CustomerAdministrationSettingsDTO> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        await Session.GetBL<BusinessLogic.WebServices.Administration.Settings.SettingGroups.AppSettingsGroupWebServiceBL>()
            .UpdateCustomerAdministrationSettings(request.Data, loggedInUser);
        return Response.AsSuccess();
    }

    #endregion Settings

    /// <summary>
    /// Each Twinverify endpoint except the MSP settings read resolves the caller before calling
    /// TwinverifyWebServiceBL. They wrap the BL result with FromBLResult or FromResult, so success
    /// or failure follows the BL's outcome rather than being fixed here.
    /// </summary>
    public async Task<Response<ActivatedTwinverifyUserDTO>> GetActivatedTwinverifyUsersByFilter(
        Request<ActivatedTwinverifyUserFilter> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        var result = await Session.GetBL<BusinessLogic.WebServices.TwoFactor.TwinverifyWebServiceBL>()
            .GetActivatedTwinverifyUsersByFilter(request.Data, loggedInUser);
        return Response<ActivatedTwinverifyUserDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Takes a list of save requests and returns ActivatedTwinverifyUserDTO items taken from the BL
    /// result, not the request objects themselves.
    /// </summary>
    public async Task<Response<ActivatedTwinverifyUserDTO>> SaveOrUpdateTwinverifyUsers(Request<List<TwinverifyUserSaveRequest>> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        var result = await Session.GetBL<BusinessLogic.WebServices.TwoFactor.TwinverifyWebServiceBL>()
            .SaveOrUpdateTwinverifyUsers(request.Data, loggedInUser);
        return Response<ActivatedTwinverifyUserDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Uses the same filter type as the read endpoint, so a filter used to list users can be reused
    /// to delete them. The BL result carries a long that becomes the response payload.
    /// </summary>
    public async Task<Response<long>> DeleteTwinverifyUsersByFilter(Request<ActivatedTwinverifyUserFilter> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        var result = await Session.GetBL<BusinessLogic.WebServices.TwoFactor.TwinverifyWebServiceBL>()
            .DeleteTwinverifyUsersByFilter(request.Data, loggedInUser);
        return Response<long>.FromBLResult(result);
    }

    /// <summary>
    /// Also selects users with ActivatedTwinverifyUserFilter. The BL result is converted by
    /// FromResult, with no payload in the response.
    /// </summary>
    public async Task<Response> ResendTwinverifyPinGridMail(Request<ActivatedTwinverifyUserFilter> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        var result = await Session.GetBL<BusinessLogic.WebServices.TwoFactor.TwinverifyWebServiceBL>()
            .ResendTwinverifyPinGridMail(request.Data, loggedInUser);
        return Response.FromResult(result);
    }

    /// <summary>
    /// Receives full user DTOs rather than a filter, and returns the user items from the BL result.
    /// </summary>
    public async Task<Response<ActivatedTwinverifyUserDTO>> EnablePushForTwinverifyUser(
        Request<List<ActivatedTwinverifyUserDTO>> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        var result = await Session.GetBL<BusinessLogic.WebServices.TwoFactor.TwinverifyWebServiceBL>()
            .EnablePushForTwinverifyUser(request.Data, loggedInUser);
        return Response<ActivatedTwinverifyUserDTO>.FromBLResult(result);
    }

    /// <summary>
    /// Passes the participation DTO and the caller to the BL, and returns only its outcome.
    /// </summary>
    public async Task<Response> SaveTwinverifyMspParticipation(Request<TwinverifyMspParticipationDTO> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        var result = await Session.GetBL<BusinessLogic.WebServices.TwoFactor.TwinverifyWebServiceBL>()
            .SaveTwinverifyMspParticipation(request.Data, loggedInUser);
        return Response.FromResult(result);
    }

    /// <summary>
    /// The only Twinverify endpoint without a caller lookup. It calls
    /// GetTwinverifyMspParticipationSetting and wraps the value with AsSuccess.
    /// </summary>
    public async Task<Response<TwinverifyMspParticipationDTO>> GetTwinverifyMspParticipationSettings(Request request)
    {
        var result = await Session.GetBL<BusinessLogic.WebServices.TwoFactor.TwinverifyWebServiceBL>()
            .GetTwinverifyMspParticipationSetting();
        return Response<TwinverifyMspParticipationDTO>.AsSuccess(result);
    }

    /// <summary>
    /// The BL is held in a local and queried with the filter from request.Data. There is no caller
    /// lookup.
    /// </summary>
    public async Task<Response<AssetManagementCustomDeviceCategoryDTO>> GetCustomDeviceCategories(
        Request<CustomDeviceCategoryFilter> filterRequest)
    {
        var assetManagementCustomDeviceCategoryWebServiceBL = Session.GetBL<BusinessLogic.WebServices.Monitoring.Inventories.AssetManagementCustomDeviceCategoryWebServiceBL>();
        var items = await assetManagementCustomDeviceCategoryWebServiceBL.GetCustomDeviceCategories(filterRequest.Data);
        return Response<AssetManagementCustomDeviceCategoryDTO>.AsSuccess(items);
    }

    /// <summary>
    /// The save outcome comes back as a BL result carrying an int, which FromBLResult turns into
    /// the response payload.
    /// </summary>
    public async Task<Response<int>> SaveCustomDeviceCategory(Request<AssetManagementCustomDeviceCategoryDTO> categoryRequest)
    {
        var assetManagementCustomDeviceCategoryWebServiceBL =
            Session.GetBL<BusinessLogic.WebServices.Monitoring.Inventories.AssetManagementCustomDeviceCategoryWebServiceBL>();
        var result = await assetManagementCustomDeviceCategoryWebServiceBL.SaveCustomDeviceCategory(categoryRequest.Data);
        return Response<int>.FromBLResult(result);
    }

    #region Resources

    /// <summary>
    /// Reads CustomDeviceCategoryI3D and CustomerI3D from request.Data and passes them as two
    /// separate arguments, so a null Data fails here before the BL is called.
    /// </summary>
    public async Task<Response<AssetManagementCustomInventoryDTO>> GetCustomInventories(Request<GetCustomInventoriesRequest> request)
    {
        var items = await Session
            .GetBL<BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementCustomInventoryWebServiceBL>()
            .GetCustomInventories(request.Data.CustomDeviceCategoryI3D, request.Data.CustomerI3D);
        return Response<AssetManagementCustomInventoryDTO>.AsSuccess(items);
    }

    /// <summary>
    /// Forwards the filter to GetCustomInventoriesByByFilter on the same inventory BL.
    /// </summary>
    public async Task<Response<AssetManagementCustomInventoryDTO>> GetCustomInventoriesByFilter(Request<AssetManagementCustomInventoryFilter> request)
    {
        var items = await Session
            .GetBL<BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementCustomInventoryWebServiceBL>()
            .GetCustomInventoriesByByFilter(request.Data);
        return Response<AssetManagementCustomInventoryDTO>.AsSuccess(items);
    }

    /// <summary>
    /// Returns the inventory the BL hands back from the save, not the DTO that was sent.
    /// </summary>
    public async Task<Response<AssetManagementCustomInventoryDTO>> SaveCustomInventory(Request<AssetManagementCustomInventoryDTO> request)
    {
        var addedResource = await Session.GetBL<BusinessLogic.WebServices.Monitoring.NAble.Asset.AssetManagementCustomInventoryWebServiceBL>()
            .SaveCustomInventory(request.Data);
        return Response<AssetManagementCustomInventoryDTO>.AsSuccess(addedResource);
    }

    #endregion Resources

    /// <summary>
    /// Ten fields of request.Data plus the resolved caller are passed positionally to
    /// CreateHelpdeskByNotify, with the user in fifth place. Several of these are likely the same
    /// type, so reordering them would still compile while binding values to the wrong parameters.
    /// </summary>
    public async Task<Response<BradefenConnectionHelpdeskDTO>> CreateNotificationWithNotify(Request<CreateNotificationWithNotifyRequest> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        var result = await Session.GetBL<BusinessLogic.WebServices.Monitoring.Notify.NotifyWebServiceBL>()
            .CreateHelpdeskByNotify(request.Data.Subject, request.Data.Body, request.Data.DeviceID, request.Data.CustomerI3D, loggedInUser,
                request.Data.PersonalNumber, request.Data.ReleaseEnabled, request.Data.MailAttachments, request.Data.TicketAcceptedEmailAddress, request.Data.TicketI3D, request.Data.DeviceGuid);
        return Response<BradefenConnectionHelpdeskDTO>.FromBLResult(result);
    }

    /// <summary>
    /// The three request fields are read before the caller lookup. Those reads have no side
    /// effects, so the order does not matter here. The caller is then passed to
    /// GetMessagesForDevice as its last argument.
    /// </summary>
    public async Task<Response<NotifyCustomerInformationDTO>> GetNotifyMessagesForDevice(Request<GetNotifyMessagesForDeviceRequest> request)
    {
        var notifyWebServiceBL = Session.GetBL<BusinessLogic.WebServices.Monitoring.Notify.NotifyWebServiceBL>();
        var deviceID = request.Data.DeviceID;
        var personalNumber = request.Data.PersonalNumber;
        var loadClosedTickets = request.Data.LoadClosedTickets;
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
        var result = await notifyWebServiceBL.GetMessagesForDevice(deviceID, personalNumber, loadClosedTickets, loggedInUser);
        return Response<NotifyCustomerInformationDTO>.FromBLResult(result);
    }

    /// <summary>
    /// No caller lookup is made. The helpdesk key and the device ID both come from request.Data,
    /// and FromResult maps the BL's outcome into the response.
    /// </summary>
    public async Task<Response> DeleteNotifyRequest(Request<DeleteNotifyRequestRequest> request)
    {
        var result = await Session.GetBL<BusinessLogic.WebServices.Monitoring.Notify.NotifyWebServiceBL>()
            .DeleteNotifyRequest(request.Data.HelpdeskI3D, request.Data.DeviceID);
        return Response.FromResult(result);
    }
}
