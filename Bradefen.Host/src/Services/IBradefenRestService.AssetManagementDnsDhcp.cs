/*
 * Declares another portion of the same partial service contract. It covers Active Directory
 * inetOrgPerson and volume records, device dependency mappings, DNS servers with their settings,
 * zones and statistics, and DHCP server configurations with their filter records, subnet infos and
 * subnet IP ranges. Each member follows the shape used in the other parts: a POST route equal to
 * the method name, one Request or Request<T> argument and a task of a Response or Response<T>.
 * Most listings come in pairs, one taking the bare Request and one taking Request<int>, and the
 * routes of the Request<int> variants name a customer, DNS server or server configuration.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// These operations return Task, so WCF uses its task-based asynchronous pattern. The contract
    /// operation name stays the method name without an Async suffix, and the reply is sent only
    /// once the returned task completes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADInetOrgPersons")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADInetOrgPersonDTO>> GetAllAssetManagementADInetOrgPersons(Request request);

    /// <summary>
    /// The customer variant accepts only Request&lt;int&gt;. Nothing in the type distinguishes a
    /// customer value from any other int, so the route alone decides how the number is read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADInetOrgPersonByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADInetOrgPersonDTO>> GetAllAssetManagementADInetOrgPersonByCustomer(Request<int> request);

    /// <summary>
    /// This delete and the one below share the same Request&lt;int&gt; input and payload-less
    /// Response and differ only in route. A client that posts to the wrong route gets no type error
    /// and triggers the other operation.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADInetOrgPersonById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADInetOrgPersonById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADInetOrgPersonFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADInetOrgPersonFromCustomer(Request<int> request);

    /// <summary>
    /// The filter and response types are written with the Data.WebServices.Monitoring.Helper path
    /// because this file does not import that namespace. The path resolves through the enclosing
    /// Bradefen namespaces, so dropping the qualification requires adding a using directive for it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementADVolumeByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Monitoring.Helper.AssetManagementADChildResponseDTO>> GetAssetManagementADVolumeByFilter(Request<Data.WebServices.Monitoring.Helper.AssetManagementADChildFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADVolumes")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADVolumeDTO>> GetAllAssetManagementADVolumes(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementADVolumeByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementADVolumeDTO>> GetAllAssetManagementADVolumeByCustomer(Request<int> request);

    /// <summary>
    /// Like the inetOrgPerson pair above, the volume deletes split into a by-id route and a
    /// from-customer route with identical signatures, so only the route string tells them apart.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADVolumeById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADVolumeById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementADVolumeFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementADVolumeFromCustomer(Request<int> request);

    /// <summary>
    /// The route string is matched exactly as written, and clients must post to that literal. If
    /// either the method name or the UriTemplate changes, update the other as well to keep the
    /// route equal to the operation name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDeviceDependenyMappings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDependenyMappingDTO>> GetAllAssetManagementDeviceDependenyMappings(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDeviceDependenyMappingByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDependenyMappingDTO>> GetAllAssetManagementDeviceDependenyMappingByCustomer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDNSServers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDNSServerDTO>> GetAllAssetManagementDNSServers(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDNSServerByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDNSServerDTO>> GetAllAssetManagementDNSServerByCustomer(Request<int> request);

    /// <summary>
    /// The request type is qualified as Data.WebServices.Monitoring.AssetManagementDNSServerDTO,
    /// while the response uses the unqualified name, which is resolved through this file's using
    /// directives. Keeping the qualification fixes the request type to the Data path even if
    /// another imported namespace gains a type with the same name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDNSServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDNSServerDTO>> SaveAssetManagementDNSServer(Request<Data.WebServices.Monitoring.AssetManagementDNSServerDTO> request);

    /// <summary>
    /// DNS server deletion is by id only and returns no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementDNSServerById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementDNSServerById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDNSServerSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDNSServerSettingDTO>> GetAllAssetManagementDNSServerSettings(Request request);

    /// <summary>
    /// The settings, zone and statistic lookups below take a Request&lt;int&gt; on routes named for
    /// a DNS server. Their unfiltered twins take the bare Request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDNSServerSettingByDNSServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDNSServerSettingDTO>> GetAllAssetManagementDNSServerSettingByDNSServer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDNSZones")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDNSZoneDTO>> GetAllAssetManagementDNSZones(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDNSZoneByDNSServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDNSZoneDTO>> GetAllAssetManagementDNSZoneByDNSServer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDNSStatistics")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDNSStatisticDTO>> GetAllAssetManagementDNSStatistics(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDNSStatisticByDNSServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDNSStatisticDTO>> GetAllAssetManagementDNSStatisticByDNSServer(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerConfigurationDTO>> GetAllAssetManagementDHCPServerConfigurations(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerConfigurationByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerConfigurationDTO>> GetAllAssetManagementDHCPServerConfigurationByCustomer(Request<int> request);

    /// <summary>
    /// The same qualification pattern as the DNS server save applies here: the request type names
    /// the Data.WebServices.Monitoring path explicitly, and the response type is resolved through
    /// the usings.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDHCPServerConfiguration")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerConfigurationDTO>> SaveAssetManagementDHCPServerConfiguration(Request<Data.WebServices.Monitoring.AssetManagementDHCPServerConfigurationDTO> request);

    /// <summary>
    /// This is the only delete in this file that returns Response&lt;bool&gt;; every other delete
    /// here returns the non-generic Response. Client code therefore cannot treat all delete results
    /// in this part alike.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementDHCPServerConfigurationById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> DeleteAssetManagementDHCPServerConfigurationById(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPFilterRecords")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPFilterRecordDTO>> GetAllAssetManagementDHCPFilterRecords(Request request);

    /// <summary>
    /// Filter records are looked up by a Request&lt;int&gt; on a route named for a server
    /// configuration, mirroring how the DNS child records are keyed by server.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPFilterRecordByServerConfiguration")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPFilterRecordDTO>> GetAllAssetManagementDHCPFilterRecordByServerConfiguration(Request<int> request);

    /// <summary>
    /// Saving a filter record echoes the record type in the response, as the DNS server and DHCP
    /// configuration saves do.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDHCPFilterRecord")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPFilterRecordDTO>> SaveAssetManagementDHCPFilterRecord(Request<Data.WebServices.Monitoring.AssetManagementDHCPFilterRecordDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerSubnetInfos")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetInfoDTO>> GetAllAssetManagementDHCPServerSubnetInfos(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerSubnetInfoByServerConfiguration")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetInfoDTO>> GetAllAssetManagementDHCPServerSubnetInfoByServerConfiguration(Request<int> request);

    /// <summary>
    /// The subnet info save also qualifies its request type with the Data.WebServices.Monitoring
    /// path while leaving the response type unqualified.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDHCPServerSubnetInfo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetInfoDTO>> SaveAssetManagementDHCPServerSubnetInfo(Request<Data.WebServices.Monitoring.AssetManagementDHCPServerSubnetInfoDTO> request);

    /// <summary>
    /// Takes the bare Request, so this route alone gives the client no parameter to narrow the
    /// subnet IP ranges it returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerSubnetIPRanges")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetIPRangeDTO>> GetAllAssetManagementDHCPServerSubnetIPRanges(Request request);
}
