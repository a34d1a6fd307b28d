/*
 * Declares operations of the REST service contract for mail settings, changing one's own password,
 * app group customer lists and their assignments, customer administration settings, Twinverify
 * users and MSP participation, custom device categories and inventories, and notify messages. The
 * app group areas each follow a triple of Get by filter, SaveOrUpdate by list, and Delete by the
 * same filter type. Settings areas pair a payload-free Get with an Update or Save that takes the
 * DTO. Each member is a POST routed by its method name, with the shared known-type provider and
 * the Authenticate attribute, and so becomes part of the one WCF contract formed by all the
 * partial interface parts.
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
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Get takes no payload and the Update route below takes the same MailSettingsDTO, returning
    /// only a plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMailSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MailSettingsDTO>> GetMailSettings(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateMailSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdateMailSettings(Request<MailSettingsDTO> request);

    /// <summary>
    /// Everything the operation needs travels in ChangeOwnPasswordRequest; the result is a plain
    /// Response without data.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ChangeOwnPassword")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ChangeOwnPassword(Request<ChangeOwnPasswordRequest> request);

    /// <summary>
    /// The parameter names filter and listToSave in this group do not appear on the wire under the
    /// default bare body style, where the payload itself is the body, so renaming them does not
    /// affect clients.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAppGroupCustomerListsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppGroupCustomerListDTO>> GetAppGroupCustomerListsByFilter(Request<AppGroupCustomerListFilter> filter);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAppGroupCustomerLists")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppGroupCustomerListDTO>> SaveOrUpdateAppGroupCustomerLists(Request<List<AppGroupCustomerListDTO>> listToSave);

    /// <summary>
    /// Uses the same AppGroupCustomerListFilter type as the Get route above, so any field added to
    /// that filter changes what both reads and deletes accept.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAppGroupCustomerListsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAppGroupCustomerListsByFilter(Request<AppGroupCustomerListFilter> filter);

    /// <summary>
    /// Assignments repeat the list triple: Get by AppGroupCustomerAssignmentFilter, SaveOrUpdate by
    /// a list of DTOs, Delete by the same filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAppGroupCustomerAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppGroupCustomerAssignmentDTO>> GetAppGroupCustomerAssignmentsByFilter(Request<AppGroupCustomerAssignmentFilter> filter);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAppGroupCustomerAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppGroupCustomerAssignmentDTO>> SaveOrUpdateAppGroupCustomerAssignments(Request<List<AppGroupCustomerAssignmentDTO>> listToSave);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAppGroupCustomerAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAppGroupCustomerAssignmentsByFilter(Request<AppGroupCustomerAssignmentFilter> filter);

    /// <summary>
    /// The third triple links customer lists to app groups and again shares one filter type between
    /// its Get and Delete routes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAppGroupCustomerListToAppGroupAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppGroupCustomerListToAppGroupAssignmentDTO>> GetAppGroupCustomerListToAppGroupAssignmentsByFilter(Request<AppGroupCustomerListToAppGroupAssignmentFilter> filter);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAppGroupCustomerListToAppGroupAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppGroupCustomerListToAppGroupAssignmentDTO>> SaveOrUpdateAppGroupCustomerListToAppGroupAssignments(Request<List<AppGroupCustomerListToAppGroupAssignmentDTO>> listToSave);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAppGroupCustomerListToAppGroupAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAppGroupCustomerListToAppGroupAssignmentsByFilter(Request<AppGroupCustomerListToAppGroupAssignmentFilter> filter);

    /// <summary>
    /// Payload-free read paired with the Update route below, which takes the same
    /// CustomerAdministrationSettingsDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerAdministrationSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerAdministrationSettingsDTO>> GetCustomerAdministrationSettings(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateCustomerAdministrationSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdateCustomerAdministrationSettings(Request<CustomerAdministrationSettingsDTO> request);

    /// <summary>
    /// The filter type ActivatedTwinverifyUserFilter is reused by the read, delete and resend
    /// routes of this group.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetActivatedTwinverifyUsersByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ActivatedTwinverifyUserDTO>> GetActivatedTwinverifyUsersByFilter(Request<ActivatedTwinverifyUserFilter> request);

    /// <summary>
    /// Takes TwinverifyUserSaveRequest items but returns ActivatedTwinverifyUserDTO, so input and
    /// output shapes are separate types.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateTwinverifyUsers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ActivatedTwinverifyUserDTO>> SaveOrUpdateTwinverifyUsers(Request<List<TwinverifyUserSaveRequest>> request);

    /// <summary>
    /// Among the delete operations in these contract parts, this is the only one whose response
    /// carries a value, a long, instead of a plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteTwinverifyUsersByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<long>> DeleteTwinverifyUsersByFilter(Request<ActivatedTwinverifyUserFilter> request);

    /// <summary>
    /// Selects users with the same filter type as the read and delete routes and returns no data.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ResendTwinverifyPinGridMail")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ResendTwinverifyPinGridMail(Request<ActivatedTwinverifyUserFilter> request);

    /// <summary>
    /// Takes a list of the same ActivatedTwinverifyUserDTO type that the read route returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "EnablePushForTwinverifyUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ActivatedTwinverifyUserDTO>> EnablePushForTwinverifyUser(Request<List<ActivatedTwinverifyUserDTO>> request);

    /// <summary>
    /// Saves with TwinverifyMspParticipationDTO, which the payload-free Get route below also
    /// returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveTwinverifyMspParticipation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveTwinverifyMspParticipation(Request<TwinverifyMspParticipationDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetTwinverifyMspParticipationSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TwinverifyMspParticipationDTO>> GetTwinverifyMspParticipationSettings(Request request);

    /// <summary>
    /// Categories are read by CustomDeviceCategoryFilter and returned as
    /// AssetManagementCustomDeviceCategoryDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomDeviceCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomDeviceCategoryDTO>> GetCustomDeviceCategories(Request<CustomDeviceCategoryFilter> filterRequest);

    /// <summary>
    /// Returns only an integer rather than the saved DTO, unlike SaveCustomInventory, which returns
    /// the DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveCustomDeviceCategory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveCustomDeviceCategory(Request<AssetManagementCustomDeviceCategoryDTO> categoryRequest);

    /// <summary>
    /// Two read routes for custom inventories exist: this one takes GetCustomInventoriesRequest and
    /// the next takes AssetManagementCustomInventoryFilter, both answering with the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomInventories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomInventoryDTO>> GetCustomInventories(Request<GetCustomInventoriesRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomInventoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomInventoryDTO>> GetCustomInventoriesByFilter(Request<AssetManagementCustomInventoryFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveCustomInventory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomInventoryDTO>> SaveCustomInventory(Request<AssetManagementCustomInventoryDTO> request);

    /// <summary>
    /// The response type BradefenConnectionHelpdeskDTO differs from the
    /// NotifyCustomerInformationDTO returned by the device read route below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateNotificationWithNotify")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<BradefenConnectionHelpdeskDTO>> CreateNotificationWithNotify(Request<CreateNotificationWithNotifyRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNotifyMessagesForDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<NotifyCustomerInformationDTO>> GetNotifyMessagesForDevice(Request<GetNotifyMessagesForDeviceRequest> request);

    /// <summary>
    /// The payload type DeleteNotifyRequestRequest carries whatever identifies the entry; the
    /// result is a plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteNotifyRequest")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteNotifyRequest(Request<DeleteNotifyRequestRequest> request);
}
