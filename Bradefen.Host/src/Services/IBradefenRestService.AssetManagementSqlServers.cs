/*
 * Declares one part of the Bradefen REST service contract: authenticated HTTP POST operations for
 * asset management data. It covers firewall status records, organisational units and the items
 * assigned to them, memory arrays, SQL servers, instances and databases, and devices with their
 * classifications, applications and condensed list views. Every member is a WCF operation whose
 * UriTemplate is the same as its method name, so the method name is also the relative URL a client
 * posts to. Input always travels in a Request or Request<T> envelope, and results come back in
 * Response or Response<T>. The class that implements IBradefenRestService supplies the bodies.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring;
using Bradefen.BusinessLogic.WebServices.Monitoring.Firewall;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.MemoryArray;
using Bradefen.Common;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Firewall;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Hosting;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Firewall;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray;
using TaldaLia.Bradefen.WebServices.Messages;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// OperationContract makes the method a service operation, and WebInvoke binds it to HTTP POST
    /// at the UriTemplate path. The ServiceKnownType form that names GetKnownTypes on KnownTypes
    /// makes the serializer call that static method for the extra types it may meet inside the
    /// envelopes, so a derived DTO type it does not return cannot be serialized. This operation
    /// reads firewall status records chosen by AssetManagementFirewallStatusFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementFirewallStatus")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementFirewallStatusDTO>> GetAssetManagementFirewallStatus(Request<AssetManagementFirewallStatusFilter> request);

    /// <summary>
    /// Accepts a whole list of firewall status DTOs in one call, yet answers with the same
    /// Response&lt;AssetManagementFirewallStatusDTO&gt; type as the filtered read, so clients can
    /// handle both results alike.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementFirewallStatus")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementFirewallStatusDTO>> SaveOrUpdateAssetManagementFirewallStatus(Request<List<AssetManagementFirewallStatusDTO>> request);

    /// <summary>
    /// Takes the same filter type as the read above, but answers with Response&lt;int&gt; instead
    /// of a bare Response, so the caller gets an integer payload back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementFirewallStatus")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteAssetManagementFirewallStatus(Request<AssetManagementFirewallStatusFilter> request);

    /// <summary>
    /// The only input is a single int, and the result uses the same org unit DTO that the save
    /// operation below returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllOrgUnitsFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementOrgUnitDTO>> GetAllOrgUnitsFromCustomer(Request<int> request);

    /// <summary>
    /// Takes only an int and answers with a bare Response, so no typed payload comes back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementOrgUnit")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementOrgUnit(Request<int> request);

    /// <summary>
    /// Unlike the read and delete calls beside it, the input here is a dedicated request type
    /// rather than a bare int or DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementOrgUnit")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementOrgUnitDTO>> SaveOrUpdateAssetManagementOrgUnit(Request<SaveOrUpdateAssetManagementOrgUnitRequest> request);

    /// <summary>
    /// Removing and adding items each take their own request type and answer with a bare Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RemoveItemsFromUnit")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> RemoveItemsFromUnit(Request<RemoveItemsFromUnitRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AddItemToUnit")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AddItemToUnit(Request<AddItemToUnitRequest> request);

    /// <summary>
    /// Answers with AssetManagementOrgUnitItemsDTO, which is a different shape from the org unit
    /// DTO the other org unit calls use.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetItemsFromOrgUnit")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementOrgUnitItemsDTO>> GetItemsFromOrgUnit(Request<int> request);

    /// <summary>
    /// Takes a list of memory arrays and wraps the answer in
    /// ResultDTO&lt;AssetManagementMemoryArrayDTO&gt;, one layer deeper than the plain DTO response
    /// the filtered read returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementMemoryArrays")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ResultDTO<AssetManagementMemoryArrayDTO>>> SaveAssetManagementMemoryArrays(Request<List<AssetManagementMemoryArrayDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementMemoryArraysByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementMemoryArrayDTO>> GetAssetManagementMemoryArraysByFilter(Request<AssetManagementMemoryArrayFilter> request);

    /// <summary>
    /// Deletes by the same filter type the read uses, but returns a bare Response, unlike the
    /// firewall delete, which returns Response&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementMemoryArrayByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementMemoryArrayByFilter(Request<AssetManagementMemoryArrayFilter> request);

    /// <summary>
    /// Takes the non-generic Request, so nothing beyond the envelope narrows the result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSQLServers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLServerDTO>> GetAllAssetManagementSQLServers(Request request);

    /// <summary>
    /// Narrows the SQL server list by a single int key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSQLServerByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLServerDTO>> GetAllAssetManagementSQLServerByCustomer(Request<int> request);

    /// <summary>
    /// Saves one DTO at a time and answers with the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementSQLServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLServerDTO>> SaveAssetManagementSQLServer(Request<AssetManagementSQLServerDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementSQLServerById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementSQLServerById(Request<int> request);

    /// <summary>
    /// SQL instances follow the same GetAll, by-parent, save and delete-by-id pattern as the
    /// servers above; the by-parent read takes one int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSQLInstances")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLInstanceDTO>> GetAllAssetManagementSQLInstances(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSQLInstanceBySQLServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLInstanceDTO>> GetAllAssetManagementSQLInstanceBySQLServer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementSQLInstance")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLInstanceDTO>> SaveAssetManagementSQLInstance(Request<AssetManagementSQLInstanceDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementSQLInstanceById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementSQLInstanceById(Request<int> request);

    /// <summary>
    /// SQL databases get the GetAll, by-parent and save calls of that pattern, with the by-parent
    /// read again keyed by one int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSQLDatabases")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLDatabaseDTO>> GetAllAssetManagementSQLDatabases(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSQLDatabaseBySQLInstance")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLDatabaseDTO>> GetAllAssetManagementSQLDatabaseBySQLInstance(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementSQLDatabase")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSQLDatabaseDTO>> SaveAssetManagementSQLDatabase(Request<AssetManagementSQLDatabaseDTO> request);

    /// <summary>
    /// Looks up devices by a single int and returns the full device DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDeviceByI3d")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDTO>> GetAssetManagementDeviceByI3d(Request<int> request);

    /// <summary>
    /// Despite its name, this answers with DeviceCountHelper rather than a classification DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementClassifications")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeviceCountHelper>> GetAllAssetManagementClassifications(Request<int> request);

    /// <summary>
    /// This call, the application-name lookup and the text search all take a Request&lt;string&gt;
    /// and return the device DTO, so only the URL tells them apart.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllDevicesByShortName")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDTO>> GetAllDevicesByShortName(Request<string> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllDevicesByApplicationName")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDTO>> GetAllDevicesByApplicationName(Request<string> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SearchAssetManagementDevicesBySearchText")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDTO>> SearchAssetManagementDevicesBySearchText(Request<string> request);

    /// <summary>
    /// Takes a list of int keys and answers with ResultDTO&lt;int&gt;, not a bare Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteDevicesByI3Ds")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ResultDTO<int>>> AssetManagementDeleteDevicesByI3Ds(Request<List<int>> request);

    /// <summary>
    /// Deletes by AssetManagementApplicationFilter and reports back only a bare Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementApplicationsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementApplicationsByFilter(Request<AssetManagementApplicationFilter> request);

    /// <summary>
    /// The condensed list views each have their own filter and DTO: a short form here and one with
    /// operating system data below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDeviceShortList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceShortDTO>> GetAssetManagementDeviceShortList(Request<AssetManagementDeviceShortFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDeviceWithOsList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceWithOsDTO>> GetAssetManagementDeviceWithOsList(Request<AssetManagementDeviceWithOsFilter> request);
}
