/*
 * Declares device-level asset operations in IBradefenRestService, covering printers, processors,
 * RAID and video controllers, USB devices, services, service-customer records, device trees and
 * work states, notifications, drivers, crawler jobs, network map views and the monitoring version.
 * The using aliases fix which namespace supplies each listed DTO and filter name. For example,
 * AssetManagementDeviceDTO here always means the Bradefen.Data.WebServices.Monitoring type,
 * although TaldaLia entity namespaces are also imported. The printer, processor, RAID, USB and
 * video controller DTOs are written as Data.WebServices.Monitoring, which resolves to
 * Bradefen.Data because the code sits inside the Bradefen namespace. As in the other parts, each
 * operation is a POST at a URI equal to its method name, with KnownTypes registration and
 * [Authenticate]. Most hardware kinds come as a triple: a read keyed by an int, a payload-less
 * list, and a save that answers with Response<int>.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap;
using TaldaLia.Bradefen.WebServices.RestRequests.Monitoring;
using AssetManagementDeviceDTO = Bradefen.Data.WebServices.Monitoring.AssetManagementDeviceDTO;
using AssetManagementDeviceTreeInformationDTO = TaldaLia.Bradefen.WebServices.Entities.Monitoring.AssetManagementDeviceTreeInformationDTO;
using AssetManagementNotificationDTO = Bradefen.Data.WebServices.Monitoring.AssetManagementNotificationDTO;
using AssetManagementSoCustomerDTO = TaldaLia.Bradefen.WebServices.Entities.Monitoring.AssetManagementSoCustomerDTO;
using NetworkMapViewDTO = TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapViewDTO;
using AssetManagementCrawlerJobDTO = TaldaLia.Bradefen.WebServices.Entities.Dalrotia.AssetManagementCrawlerJobDTO;
using NetworkMapViewFilter = TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapViewFilter;
using AssetManagementServiceFilter = TaldaLia.Bradefen.WebServices.Entities.Monitoring.AssetManagementServiceFilter;
using AssetManagementServiceDTO = Bradefen.Data.WebServices.Monitoring.AssetManagementServiceDTO;
using AssetManagementDeviceShortFilter = Bradefen.Data.WebServices.Monitoring.Helper.AssetManagementDeviceShortFilter;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The payload-less list of printers; the DTO resolves through the Data prefix to
    /// Bradefen.Data.WebServices.Monitoring.AssetManagementPrinterDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementPrinterList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Monitoring.AssetManagementPrinterDTO>> GetAllAssetManagementPrinterList(Request request);

    /// <summary>
    /// Answers with Response&lt;int&gt; rather than the saved DTO. A client that needs the stored
    /// record has to read it again through the list call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementPrinter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementPrinter(Request<Data.WebServices.Monitoring.AssetManagementPrinterDTO> request);

    /// <summary>
    /// Takes an int, while GetAllAssetManagementProcessorList below takes no payload. The two URIs
    /// differ only by the List suffix, so edits must keep them distinct.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementProcessor")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Monitoring.AssetManagementProcessorDTO>> GetAllAssetManagementProcessor(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementProcessorList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Monitoring.AssetManagementProcessorDTO>> GetAllAssetManagementProcessorList(Request request);

    /// <summary>
    /// This save follows the printer pattern and answers with Response&lt;int&gt;, unlike the
    /// Hyper-V processor save, which returns its DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementProcessor")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementProcessor(Request<Data.WebServices.Monitoring.AssetManagementProcessorDTO> request);

    /// <summary>
    /// The RAID controller triple starts here, with the same int-keyed read, payload-less list and
    /// int-returning save as printers and processors.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementRAIDController")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Monitoring.AssetManagementRAIDControllerDTO>> GetAllAssetManagementRAIDController(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementRAIDControllerList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Monitoring.AssetManagementRAIDControllerDTO>> GetAllAssetManagementRAIDControllerList(Request request);

    /// <summary>
    /// The RAID controller DTO comes from Bradefen.Data.WebServices.Monitoring through the Data
    /// prefix, as do the other hardware DTOs in this part.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementRAIDController")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementRAIDController(Request<Data.WebServices.Monitoring.AssetManagementRAIDControllerDTO> request);

    /// <summary>
    /// Takes an int; the service DTO comes from the AssetManagementServiceDTO alias in
    /// Bradefen.Data.WebServices.Monitoring.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementService")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementServiceDTO>> GetAllAssetManagementService(Request<int> request);

    /// <summary>
    /// The filter type comes from the TaldaLia entities namespace through its alias, while the
    /// result DTO is the Bradefen.Data service type. Request and response therefore come from
    /// different namespaces.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementServicesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementServiceDTO>> GetAllAssetManagementServicesByFilter(Request<AssetManagementServiceFilter> request);

    /// <summary>
    /// Unfiltered service list, sharing its DTO with the int-keyed and filter-based reads above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementServiceList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementServiceDTO>> GetAllAssetManagementServiceList(Request request);

    /// <summary>
    /// Posts a whole List of service DTOs in one body and answers with the non-generic Response, so
    /// no per-item ids or DTOs come back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementServiceList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAssetManagementServiceList(Request<System.Collections.Generic.List<AssetManagementServiceDTO>> request);

    /// <summary>
    /// Takes an int and answers with a bare Response. By name, the int selects the device whose
    /// services are removed.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementServicesFromDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementServicesFromDevice(Request<int> request);

    /// <summary>
    /// The service-customer DTO is aliased to the TaldaLia entities type, not the Bradefen.Data
    /// namespace used by the hardware DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSoCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSoCustomerDTO>> GetAllAssetManagementSoCustomer(Request<int> request);

    /// <summary>
    /// Payload-less list of the same aliased service-customer DTO; this kind has no save operation
    /// in this part.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementSoCustomerList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementSoCustomerDTO>> GetAllAssetManagementSoCustomerList(Request request);

    /// <summary>
    /// The USB triple has the same shape as the printer and RAID ones: an int-keyed read, a list
    /// and an int-returning save.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementUSBDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Monitoring.AssetManagementUSBDeviceDTO>> GetAllAssetManagementUSBDevice(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementUSBDeviceList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Monitoring.AssetManagementUSBDeviceDTO>> GetAllAssetManagementUSBDeviceList(Request request);

    /// <summary>
    /// Answers with Response&lt;int&gt;, like the other hardware saves in this part.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementUSBDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementUSBDevice(Request<Data.WebServices.Monitoring.AssetManagementUSBDeviceDTO> request);

    /// <summary>
    /// The video controller DTO is reached through the Data prefix, so it resolves to the
    /// Bradefen.Data.WebServices.Monitoring type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVideoController")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Monitoring.AssetManagementVideoControllerDTO>> GetAllAssetManagementVideoController(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementVideoControllerList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<Data.WebServices.Monitoring.AssetManagementVideoControllerDTO>> GetAllAssetManagementVideoControllerList(Request request);

    /// <summary>
    /// This last hardware save also answers with Response&lt;int&gt; instead of the posted DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementVideoController")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveAssetManagementVideoController(Request<Data.WebServices.Monitoring.AssetManagementVideoControllerDTO> request);

    /// <summary>
    /// The payload is the aliased Bradefen.Data AssetManagementDeviceShortFilter, and the result is
    /// the aliased Bradefen.Data device DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllActiveAssetManagementDevicesFromCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceDTO>> GetAllActiveAssetManagementDevicesFromCustomer(Request<AssetManagementDeviceShortFilter> request);

    /// <summary>
    /// The filter type is not aliased and comes from one of the imported namespaces. The result DTO
    /// is the aliased TaldaLia entity type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDeviceTreeItemsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDeviceTreeInformationDTO>> GetAssetManagementDeviceTreeItemsByFilter(Request<AssetManagementDeviceTreeInformationFilter> request);

    /// <summary>
    /// The request type comes from the RestRequests.Monitoring import, and the answer is a bare
    /// Response with no returned state.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateAssetManagementDeviceServiceWorkState")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdateAssetManagementDeviceServiceWorkState(Request<UpdateAssetManagementDeviceServiceWorkStateRequest> request);

    /// <summary>
    /// Takes an int and answers with a bare Response; by name, the int is the device being
    /// elevated.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ElevateAssetManagementDeviceToServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ElevateAssetManagementDeviceToServer(Request<int> request);

    /// <summary>
    /// Notifications can be read three ways. Here the int is, per the name, a helpdesk key, and the
    /// next call takes a customer key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNotificationListByHelpdeskID")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNotificationDTO>> GetNotificationListByHelpdeskID(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNotificationListByCustomerID")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNotificationDTO>> GetNotificationListByCustomerID(Request<int> request);

    /// <summary>
    /// Unlike the two notification reads above, the device id is sent as a string, so callers must
    /// not post an int here.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNotificationListByDeviceID")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNotificationDTO>> GetNotificationListByDeviceID(Request<string> request);

    /// <summary>
    /// A single operation covers both insert and update, by its name, and answers with the
    /// notification DTO rather than an int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementNotification")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementNotificationDTO>> SaveOrUpdateAssetManagementNotification(Request<AssetManagementNotificationDTO> request);

    /// <summary>
    /// The driver DTO list is posted in one body, with the type written out in full, and the answer
    /// is a bare Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDriverList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAssetManagementDriverList(Request<System.Collections.Generic.List<Bradefen.Data.WebServices.Monitoring.AssetManagementDriverDTO>> driverRequest);

    /// <summary>
    /// Crawler jobs are selected by AssetManagementCrawlerJobFilter. The result DTO is aliased to
    /// the Dalrotia entities type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetCrawlerJobs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCrawlerJobDTO>> AssetManagementGetCrawlerJobs(Request<AssetManagementCrawlerJobFilter> request);

    /// <summary>
    /// This save takes the same aliased crawler job DTO and answers with Response&lt;int&gt;,
    /// matching the hardware saves.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveCrawlerJob")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> AssetManagementSaveCrawlerJob(Request<AssetManagementCrawlerJobDTO> request);

    /// <summary>
    /// Takes no payload and answers with a Response typed on System.Version, written with its full
    /// name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCurrentMonitoringVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<System.Version>> GetCurrentMonitoringVersion(Request request);

    /// <summary>
    /// The parameter is named filter rather than request. Both NetworkMapViewFilter and
    /// NetworkMapViewDTO are aliased to the TaldaLia NetworkMap namespace.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetNetworkMapViewsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<NetworkMapViewDTO>> GetNetworkMapViewsByFilter(Request<NetworkMapViewFilter> filter);
}
