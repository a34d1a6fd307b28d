/*
 * Declares a broad set of REST service contract operations: Windows update special product
 * settings, BitLocker policies, web service method metadata and logs, and product, license and
 * database version lookups. The set also covers connection tickets, a transfer check, app users
 * and app settings, countries, and the directory tree. Each is a POST routed by its method name
 * with the shared known-type provider. The Authenticate attribute is on every operation except
 * GetWebServiceMethodList and GetWebServiceMethodDetails. Several types are written partly
 * qualified, such as Messages.Response and Interfaces.Bitlocker filters; these resolve through the
 * enclosing Bradefen.Host and Bradefen namespaces.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Licensing;
using Bradefen.BusinessLogic.Helpers;
using Bradefen.BusinessLogic.WebServices.Administration.MasterData;
using Bradefen.BusinessLogic.WebServices.Administration.Logins;
using Bradefen.BusinessLogic.WebServices.Administration.Settings;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Bitlocker;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.HelpPage.Metadata;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Data.WebServices.Administration;
using Bradefen.Data.WebServices.Administration.FileManagement;
using Bradefen.Data.WebServices.Administration.Settings;
using Bradefen.Data.WebServices.Administration.MasterData;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.Metadata;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Messages.Response resolves to the Response in Bradefen.Host.Messages via the enclosing
    /// Bradefen.Host namespace; the filter type is named through
    /// Bradefen.Interfaces.DocuBoard.Device.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementWindowsUpdateSpecialProductSettingsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response> DeleteAssetManagementWindowsUpdateSpecialProductSettingsByFilter(Request<Interfaces.DocuBoard.Device.WindowsUpdateSpecialProductSettingsFilter> request);

    /// <summary>
    /// This route and the next take the same integer payload and return the same DTO type; only the
    /// route segment selects which set of settings is returned.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNotAllowedOrManualDeviceRelevantExcludedWindowsUpdatesSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateSpecialProductSettingsDTO>> GetNotAllowedOrManualDeviceRelevantExcludedWindowsUpdatesSettings(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllDeviceRelevantExcludedWindowsUpdatesSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateSpecialProductSettingsDTO>> GetAllDeviceRelevantExcludedWindowsUpdatesSettings(Request<int> request);

    /// <summary>
    /// BitLocker policies follow the triple of Get by filter, SaveOrUpdate by list, and Delete by
    /// the same Interfaces.Bitlocker filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBitlockerPoliciesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBitlockerPolicyDTO>> GetBitlockerPoliciesByFilter(Request<Interfaces.Bitlocker.AssetManagementBitlockerPolicyFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateBitlockerPolicies")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementBitlockerPolicyDTO>> SaveOrUpdateBitlockerPolicies(Request<List<AssetManagementBitlockerPolicyDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteBitlockerPoliciesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response> DeleteBitlockerPoliciesByFilter(Request<Interfaces.Bitlocker.AssetManagementBitlockerPolicyFilter> request);

    /// <summary>
    /// Unlike the surrounding operations, this one and GetWebServiceMethodDetails carry no
    /// Authenticate attribute.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWebServiceMethodList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    Task<Response<MethodMetadataDTO>> GetWebServiceMethodList(Request request);

    /// <summary>
    /// The method is identified by a string payload and described by MethodMetadataDetailsDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWebServiceMethodDetails")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    Task<Response<MethodMetadataDetailsDTO>> GetWebServiceMethodDetails(Request<string> request);

    /// <summary>
    /// The logs come back as a single string, not a structured DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLatestWebServiceLogs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetLatestWebServiceLogs(Request request);

    /// <summary>
    /// Takes a payload-free Request, here named ticket, and answers with a boolean.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "IsWebAccountAuthentification")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> IsWebAccountAuthentification(Request ticket);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetProductID")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetProductID(Request request);

    /// <summary>
    /// The response type is ConnectionTicket from Bradefen.Interfaces.Administration.Connections,
    /// written in full because that namespace is not imported.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllConnectionTickets")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Interfaces.Administration.Connections.ConnectionTicket>> GetAllConnectionTickets(Request request);

    /// <summary>
    /// Answers with AppSettingDTO, the same type GetAppSettingByI3D returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDatabaseVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppSettingDTO>> GetDatabaseVersion(Request request);

    /// <summary>
    /// A payload typed object can only hold types the serializer knows, which is one place the
    /// KnownTypes list matters.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CheckLicense")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> CheckLicense(Request<object> request);

    /// <summary>
    /// The count is a nullable int, so a successful response may carry no number at all.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLicenseCount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int?>> GetLicenseCount(Request<object> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLicenseFile")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetLicenseFile(Request request);

    /// <summary>
    /// The integer payload is named as a byte size; the response carries a raw byte array, which
    /// counts against any message size limits of the binding.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CheckTransferToWebService")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<byte[]>> CheckTransferToWebService(Request<int> sizeInByteRequest);

    /// <summary>
    /// The filter type is named through Bradefen.Interfaces.Administration.User; the result uses
    /// AppUserDTO like the save and list-all routes below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFilteredListAppUserWithoutPassword")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppUserDTO>> GetFilteredListAppUserWithoutPassword(Request<Interfaces.Administration.User.AppUserFilter> request);

    /// <summary>
    /// Accepts and returns the same AppUserDTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAppUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppUserDTO>> SaveOrUpdateAppUser(Request<AppUserDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAppUsers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppUserDTO>> GetAllAppUsers(Request request);

    /// <summary>
    /// The user is identified by an integer payload and the answer is a boolean.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "IsUserUsingTwoFactorAuthentication")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> IsUserUsingTwoFactorAuthentication(Request<int> request);

    /// <summary>
    /// Reads by an integer identifier; the SaveAppSetting route below returns a boolean instead of
    /// the saved DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAppSettingByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AppSettingDTO>> GetAppSettingByI3D(Request<int> appSettingI3DRequest);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAppSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> SaveAppSetting(Request<AppSettingDTO> request);

    /// <summary>
    /// Takes no payload and returns the countries as CountryDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetActiveCountries")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CountryDTO>> GetActiveCountries(Request request);

    /// <summary>
    /// Only this directory read takes a dedicated request type; the others identify the directory
    /// by an integer, and GetRootDirectory takes no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDirectoryReference")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DirectoryDTO>> GetDirectoryReference(Request<GetDirectoryReferenceRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDirectory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DirectoryDTO>> GetDirectory(Request<int> request);

    /// <summary>
    /// Shares the integer payload and DirectoryDTO result with GetDirectory; the route alone
    /// selects whether subdirectories are included.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDirectoryWithoutSubdirectories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DirectoryDTO>> GetDirectoryWithoutSubdirectories(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRootDirectory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DirectoryDTO>> GetRootDirectory(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSubDirectories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DirectoryDTO>> GetSubDirectories(Request<int> request);

    /// <summary>
    /// Deletes by integer identifier and returns a plain Messages.Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDirectory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response> DeleteDirectory(Request<int> request);
}
