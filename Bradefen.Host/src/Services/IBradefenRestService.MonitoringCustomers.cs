/*
 * Declares the customer-side monitoring part of IBradefenRestService: customer-site device
 * overviews, network-discovery objects with their custom names, types and notes, device last-boot
 * times, customer statistics, monitoring customers and contacts, connection tokens, agent device
 * information, API and base-address settings, customer-sync settings and moving devices between
 * customers. The pattern matches the other parts: POST routes named after the methods, one Request
 * or Request<T> body, Task results, KnownTypes.GetKnownTypes for extra types and the Authenticate
 * attribute on every operation. Unlike the checks part, it imports namespaces and uses short type
 * names. All parts form one contract, so every method name and UriTemplate must be unique across
 * them.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.CustomerSiteDeviceOverview;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DeviceUptime;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.CustomerStatistics;
using TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring.RMMAgent;
using TaldaLia.Bradefen.WebServices.Entities.SupRemo;
using Bradefen.BusinessLogic.WebServices.SupRemo;
using Bradefen.BusinessLogic.WebServices.Administration.Settings;
using TaldaLia.Bradefen.WebServices.Entities.FentaLio;
using Bradefen.Data.Entities.Administration.Settings;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.RestRequests.DeviceManagement;
using Bradefen.BusinessLogic.WebServices.DocuBoard.DeviceManagement;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.NetworkDiscovry;
using Bradefen.BusinessLogic.WebServices.Monitoring.DeviceUptime;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.CustomerStatistic;
using Bradefen.BusinessLogic.WebServices.Monitoring.RMMAgent;
using Bradefen.BusinessLogic.WebServices.FentaLio;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Domain.CustomerSites;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Returns Response&lt;CustomerSiteDeviceOverviewDTO&gt; for one
    /// CustomerSiteDeviceOverviewFilter. The parameter name filter has no effect on the POST route.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerSiteDeviceOverviewByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerSiteDeviceOverviewDTO>> GetCustomerSiteDeviceOverviewByFilter(Request<CustomerSiteDeviceOverviewFilter> filter);

    /// <summary>
    /// Shares AssetManagementNetworkDiscoveryObjectFilter with
    /// DeleteAssetManagementNetworkDiscoveryObjectsByFilter, so changing that filter changes both
    /// messages.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementNetworkDiscoveryObjectsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNetworkDiscoveryObjectDTO>> GetAssetManagementNetworkDiscoveryObjectsByFilter(Request<AssetManagementNetworkDiscoveryObjectFilter> filter);

    /// <summary>
    /// The return type is spelled fully qualified while the list element uses the short name. Both
    /// must resolve to the same DTO; a second type of that name in another imported namespace would
    /// make the short form ambiguous.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementNetworkDiscoveryObjects")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery.AssetManagementNetworkDiscoveryObjectDTO>> SaveOrUpdateAssetManagementNetworkDiscoveryObjects(Request<List<AssetManagementNetworkDiscoveryObjectDTO>> listToSave);

    /// <summary>
    /// Unlike the int-returning filter deletes of the checks part, this one returns the untyped
    /// Response, so no value reaches the client.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementNetworkDiscoveryObjectsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementNetworkDiscoveryObjectsByFilter(Request<AssetManagementNetworkDiscoveryObjectFilter> filter);

    /// <summary>
    /// SetCustomName, SetCustomType and SetNote each take one whole
    /// AssetManagementNetworkDiscoveryObjectDTO, so the message shape does not say which field
    /// changes; only the route does.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetCustomName")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SetCustomName(Request<AssetManagementNetworkDiscoveryObjectDTO> newCustomNamedObject);

    /// <summary>
    /// Has the same input shape as SetCustomName. A client posting to the wrong one of these routes
    /// gets no type mismatch to warn it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetCustomType")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SetCustomType(Request<AssetManagementNetworkDiscoveryObjectDTO> newCustomTypeForObject);

    /// <summary>
    /// The third single-object setter, returning the untyped Response like the other two.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetNote")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SetNote(Request<AssetManagementNetworkDiscoveryObjectDTO> newNoteForObject);

    /// <summary>
    /// Sends many DeviceLastBootDTO items in one request and returns no typed payload, unlike the
    /// customer and contact saves, which return their DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDeviceLastBoot")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveOrUpdateDeviceLastBoot(Request<List<DeviceLastBootDTO>> lastBootTimes);

    /// <summary>
    /// GetCustomerStatisticsByFilter uses MonCustomerStatistic types and
    /// GetCustomerStatisticByFilter uses CustomerStatistic types. Their routes differ by one
    /// letter, so take care not to mix them up.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerStatisticsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCustomerStatisticDTO>> GetCustomerStatisticsByFilter(Request<MonCustomerStatisticsFilter> filter);

    /// <summary>
    /// Takes a request object from the RestRequests namespace rather than a filter and returns a
    /// separate calculated-statistic DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCustomerStatisticsCalculated")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CalculatedMonCustomerStatisticDTO>> GetMonCustomerStatisticsCalculated(Request<GetMonCustomerStatisticCalculatedRequest> request);

    /// <summary>
    /// Returns CustomerStatisticDTO, the same DTO that the paged timeline operation below wraps in
    /// a PagingList.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCustomerStatisticByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CustomerStatisticDTO>> GetCustomerStatisticByFilter(Request<CustomerStatisticFilter> request);

    /// <summary>
    /// PagingList is fully qualified because Bradefen.Data.Lists is not among this part's using
    /// directives.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPagedCustomerStatisticsTimelineByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Bradefen.Data.Lists.PagingList<CustomerStatisticDTO>>> GetPagedCustomerStatisticsTimelineByCustomer(Request<CustomerStatisticPagingRequest> request);

    /// <summary>
    /// Takes an RMMAgentTasksFilter and returns the untyped Response, so the caller gets no task
    /// data back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "FastInventory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> FastInventory(Request<RMMAgentTasksFilter> filter);

    /// <summary>
    /// Customer operations form a trio: a filter read, a list save and a delete that takes a single
    /// int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCustomers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCustomerDTO>> GetMonCustomers(Request<MonCustomerFilter> request);

    /// <summary>
    /// Takes a list and returns a Response typed on MonCustomerDTO, the element-typed pattern used
    /// across the contract.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCustomers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCustomerDTO>> SaveOrUpdateMonCustomers(Request<List<MonCustomerDTO>> request);

    /// <summary>
    /// Deletes by one int rather than a filter, so removing several customers takes one call per
    /// customer.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonCustomer(Request<int> request);

    /// <summary>
    /// The contact operations mirror the customer ones: filter read, list save and single-int
    /// delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonCustomerContacts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCustomerContactDTO>> GetMonCustomerContacts(Request<MonCustomerContactFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonCustomerContacts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonCustomerContactDTO>> SaveOrUpdateMonCustomerContacts(Request<List<MonCustomerContactDTO>> request);

    /// <summary>
    /// Takes one int per call, like DeleteMonCustomer.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonCustomerContact")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonCustomerContact(Request<int> request);

    /// <summary>
    /// Takes a single int and returns SupRemoTokenAuthResponse, a response type rather than a DTO,
    /// nested inside Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSupRemoConnectionToken")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SupRemoTokenAuthResponse>> GetSupRemoConnectionToken(Request<int> request);

    /// <summary>
    /// Unlike most saves here, it takes and returns a single FentaLioDeviceInformationDTO, not a
    /// list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAgentFentaLioDeviceInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<FentaLioDeviceInformationDTO>> SaveOrUpdateAgentFentaLioDeviceInformation(Request<FentaLioDeviceInformationDTO> request);

    /// <summary>
    /// Both input and output are plain strings, so the signature fixes no format and their meaning
    /// rests entirely on the implementation.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateFalconAgentRegistration")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> CreateFalconAgentRegistration(Request<string> request);

    /// <summary>
    /// Exchanges the same FalconApiSettingsDTO as GetFalconApiSettings, but returns no typed
    /// payload, so a client must call the read to see stored values.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveFalconApiSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveFalconApiSettings(Request<FalconApiSettingsDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFalconApiSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<FalconApiSettingsDTO>> GetFalconApiSettings(Request request);

    /// <summary>
    /// This and the next two reads each take the untyped Request and return a single string in
    /// Response&lt;string&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFalconApiUrl")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetFalconApiUrl(Request request);

    /// <summary>
    /// Read side of SaveOrUpdateBradefenWebServiceUrl, which sends the value as
    /// Request&lt;string&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetBradefenWebServiceUrl")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetBradefenWebServiceUrl(Request request);

    /// <summary>
    /// Read side of SaveOrUpdateRiverSuiteOnlineBaseAddress.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRiverSuiteOnlineBaseAddress")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetRiverSuiteOnlineBaseAddress(Request request);

    /// <summary>
    /// Saves one string and returns the untyped Response, so the caller gets no stored value back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateBradefenWebServiceUrl")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveOrUpdateBradefenWebServiceUrl(Request<string> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateRiverSuiteOnlineBaseAddress")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveOrUpdateRiverSuiteOnlineBaseAddress(Request<string> request);

    /// <summary>
    /// Read side of SaveOrUpdateBradefenCustomerSyncIsEnabled; both sides exchange a bool.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetIsBradefenCustomerSyncEnabled")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> GetIsBradefenCustomerSyncEnabled(Request request);

    /// <summary>
    /// Response&lt;DateTime?&gt; lets a missing last execution be carried as null rather than as a
    /// default date.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLastExecutionOfCustomerSync")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DateTime?>> GetLastExecutionOfCustomerSync(Request request);

    /// <summary>
    /// The word order in this route differs from GetIsBradefenCustomerSyncEnabled, so neither name
    /// can be derived from the other.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateBradefenCustomerSyncIsEnabled")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveOrUpdateBradefenCustomerSyncIsEnabled(Request<bool> request);

    /// <summary>
    /// Takes one MoveDevicesToDifferentCustomerRequest and returns the untyped Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "MoveDevicesToDifferentCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> MoveDevicesToDifferentCustomer(Request<MoveDevicesToDifferentCustomerRequest> request);
}
