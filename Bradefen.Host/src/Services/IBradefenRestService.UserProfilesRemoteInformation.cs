/*
 * Declares POST operations on the partial REST contract for MonScript deletion, agent command
 * queue items, battery information, report service customer configurations, full domain data,
 * agent installer export, user profiles and their settings, personal data, timeline entries and
 * device remote information. Every operation follows the contract's common pattern: WebInvoke POST
 * with a UriTemplate equal to the method name, KnownTypes.GetKnownTypes as the known-type
 * provider, and Authenticate. Operations taking the plain Request carry no typed payload. Several
 * ids travel as bare ints whose meaning only the URI conveys, so operations with identical
 * signatures are separated by path alone.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Misc;
using Bradefen.BusinessLogic.WebServices.DocuBoard.MonScripts;
using Bradefen.BusinessLogic.WebServices.Monitoring.Inventories;
using Bradefen.BusinessLogic.WebServices.ReportService;
using Bradefen.BusinessLogic.WebServices.RemoteInformation;
using Bradefen.BusinessLogic.WebServices.SupRemo;
using Bradefen.BusinessLogic.WebServices.SupRemo.TimeLine;
using Bradefen.BusinessLogic.WebServices.UserProfiles;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Entities.DocuBoard.Misc;
using Bradefen.Data.Entities.DocuBoard.MonScripts;
using Bradefen.Data.Entities.Monitoring.Inventories;
using Bradefen.Data.Entities.SupRemo;
using Bradefen.Data.WebServices.DocuBoard.Misc;
using Bradefen.Data.WebServices.Monitoring.Inventories;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Misc;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using Bradefen.Interfaces.Monitoring.Inventories;
using Bradefen.Interfaces.SupRemo.TimeLine;
using Bradefen.Office.Client;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService;
using TaldaLia.Bradefen.WebServices.Entities.RemoteInformation;
using TaldaLia.Bradefen.WebServices.Entities.SupRemo;
using TaldaLia.Bradefen.WebServices.Entities.UserProfiles;
using TaldaLia.Bradefen.WebServices.RestRequests;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes a bare int and returns the plain Response with no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonScript")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonScript(Request<int> request);

    /// <summary>
    /// This filter query returns the DTO type used as the element type of the save-or-update list
    /// below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRMMAgentCommandQueueItemsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RMMAgentCommandQueueItemDTO>> GetRMMAgentCommandQueueItemsByFilter(Request<RMMAgentCommandQueueItemsFilter> request);

    /// <summary>
    /// Takes a List of queue item DTOs and returns that DTO type in the Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateRMMAgentCommandQueueItems")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RMMAgentCommandQueueItemDTO>> SaveOrUpdateRMMAgentCommandQueueItems(Request<List<RMMAgentCommandQueueItemDTO>> request);

    /// <summary>
    /// The battery operations form a filter query, a list save and a filter delete, and the query
    /// and the delete share one filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementBatteryInfos")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBatteryInfoDTO>> GetAssetManagementBatteryInfos(Request<AssetManagementBatteryInfoFilter> request);

    /// <summary>
    /// Takes a List, and the Response generic argument is the single DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementBatteryInfos")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBatteryInfoDTO>> SaveOrUpdateAssetManagementBatteryInfos(Request<List<AssetManagementBatteryInfoDTO>> request);

    /// <summary>
    /// Returns an int in the Response rather than DTOs, and uses the same filter type as
    /// GetAssetManagementBatteryInfos.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementBatteryInfos")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteAssetManagementBatteryInfos(Request<AssetManagementBatteryInfoFilter> request);

    /// <summary>
    /// Queries configurations by filter and returns the same DTO type that the save takes in its
    /// list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetReportServiceCustomerConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ReportServiceCustomerConfigurationDTO>> GetReportServiceCustomerConfigurations(Request<ReportServiceCustomerConfigurationFilter> request);

    /// <summary>
    /// Unlike the other list saves declared here, this returns the plain Response, so the client
    /// receives no saved DTOs back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveReportServiceCustomerConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveReportServiceCustomerConfigurations(Request<List<ReportServiceCustomerConfigurationDTO>> request);

    /// <summary>
    /// Deletes by a List of ints rather than by the configuration filter, and returns the plain
    /// Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteReportServiceCustomerConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteReportServiceCustomerConfigurations(Request<List<int>> request);

    /// <summary>
    /// Posts one domain DTO and answers with a Response of that type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveFullDomain")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDomainDTO>> SaveFullDomain(Request<AssetManagementDomainDTO> request);

    /// <summary>
    /// Takes a bare int and returns the domain DTO that SaveFullDomain accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFullDomain")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDomainDTO>> GetFullDomain(Request<int> request);

    /// <summary>
    /// Its Response carries a Result, while the other deletes declared here return either the plain
    /// Response or an int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteFullDomainByCustomerI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Result>> DeleteFullDomainByCustomerI3D(Request<int> request);

    /// <summary>
    /// The installer comes back as a byte array inside the Response; the data contract serializers
    /// encode byte arrays as base64 text, so every 3 bytes become 4 characters and a 3 MB installer
    /// becomes about 4 MB of body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ExportRmmAgentInstaller")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<byte[]>> ExportRmmAgentInstaller(Request<ExportRmmAgentInstallerRequest> request);

    /// <summary>
    /// Takes the plain Request with no typed payload and returns profile DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetUserProfilesFromLoggedInUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<UserProfileDTO>> GetUserProfilesFromLoggedInUser(Request request);

    /// <summary>
    /// Takes the same payload-free request and returns the same profile DTO as
    /// GetUserProfilesFromLoggedInUser; only the template differs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetUserStandardProfileFromLoggedInUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<UserProfileDTO>> GetUserStandardProfileFromLoggedInUser(Request request);

    /// <summary>
    /// Also takes no typed payload and returns the profile DTO type, so nothing in the request body
    /// describes the profile.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AddNewStandardProfileIfNoneExistsForLoggedInUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<UserProfileDTO>> AddNewStandardProfileIfNoneExistsForLoggedInUser(Request request);

    /// <summary>
    /// Takes a List of profile DTOs and answers with the profile DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateUserProfiles")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<UserProfileDTO>> SaveOrUpdateUserProfiles(Request<List<UserProfileDTO>> request);

    /// <summary>
    /// Takes a bare int and returns the plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteUserProfilesById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteUserProfilesById(Request<int> request);

    /// <summary>
    /// Queries settings by filter and returns the DTO type that SaveOrUpdateUserProfileSettings
    /// takes in its list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetUserProfileSettingsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<UserProfileSettingDTO>> GetUserProfileSettingsByFilter(Request<UserProfileSettingFilter> request);

    /// <summary>
    /// Takes a List of setting DTOs, and the Response generic argument is the setting DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateUserProfileSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<UserProfileSettingDTO>> SaveOrUpdateUserProfileSettings(Request<List<UserProfileSettingDTO>> request);

    /// <summary>
    /// Has the same bare int in, plain Response out signature as DeleteUserProfileSettingsById, so
    /// deserialization does not catch a post to the wrong one of the two templates.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteUserProfileSettingsByProfile")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteUserProfileSettingsByProfile(Request<int> request);

    /// <summary>
    /// Shares its signature with DeleteUserProfileSettingsByProfile and DeleteUserProfilesById, so
    /// the URI alone decides which operation receives the int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteUserProfileSettingsById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteUserProfileSettingsById(Request<int> request);

    /// <summary>
    /// Takes the plain Request and returns the personal data DTO that the save operation below
    /// accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSupremoPersonalData")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SupremoPersonalDataDTO>> GetSupremoPersonalData(Request request);

    /// <summary>
    /// Posts the personal data DTO and returns the plain Response, so the saved data is not echoed
    /// back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateupremoPersonalData")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveOrUpdateupremoPersonalData(Request<SupremoPersonalDataDTO> request);

    /// <summary>
    /// Queries the timeline with a dedicated filter type and returns timeline DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSupRemoInformationTimeLine")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SupremoTimeLineDTO>> GetSupRemoInformationTimeLine(Request<SupremoTimelineExternFilter> request);

    /// <summary>
    /// Network device remote information can be read three ways, by int, by string or by filter,
    /// and each returns the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNetworkDeviceRemoteInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<NetworkDeviceRemoteInformationDTO>> GetNetworkDeviceRemoteInformation(Request<int> request);

    /// <summary>
    /// Takes the address as a bare string, and this signature does not constrain its format.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNetworkDeviceRemoteInformationByMacAddress")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<NetworkDeviceRemoteInformationDTO>> GetNetworkDeviceRemoteInformationByMacAddress(Request<string> request);

    /// <summary>
    /// This filter variant returns the same network device DTO type as the int and string lookups.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNetworkDeviceRemoteInformationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<NetworkDeviceRemoteInformationDTO>> GetNetworkDeviceRemoteInformationByFilter(Request<NetworkDeviceRemoteInformationFilter> request);

    /// <summary>
    /// Stands apart from the network device lookups, with its own filter and DTO types.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeviceRemoteInformationByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeviceRemoteInformationDTO>> GetDeviceRemoteInformationByFilter(Request<DeviceRemoteInformationFilter> request);
}
