/*
 * Asset-management endpoints of the REST service, spread over several partial declarations of one
 * class. Each method takes a Request wrapper, fetches the matching business-logic object from
 * Session on every call, awaits one call on it and wraps the outcome in a Response. Most reads
 * pass the business-logic result and a fixed message text to Response.Determine. Saves that yield
 * an int, and the remaining reads, go through FromBLResult, while list saves and deletes use the
 * non-generic Response.FromResult. A few operations first await GetLoggedInUserByTicket on
 * request.Ticket and pass that user into the business logic, so the user lookup always finishes
 * before the business-logic call starts.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring;
using Bradefen.BusinessLogic.WebServices.Dalrotia;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.NetworkMaps;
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
using AssetManagementDeviceTreeInformationFilter =
    TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper.AssetManagementDeviceTreeInformationFilter;
using AssetManagementCrawlerJobFilter =
    TaldaLia.Bradefen.WebServices.Entities.Dalrotia.AssetManagementCrawlerJobFilter;
using AssetManagementCrawlerJobDTO = TaldaLia.Bradefen.WebServices.Entities.Dalrotia.AssetManagementCrawlerJobDTO;
using NetworkMapViewFilter = TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap.NetworkMapViewFilter;
using AssetManagementServiceFilter =
    TaldaLia.Bradefen.WebServices.Entities.Monitoring.AssetManagementServiceFilter;
using UpdateAssetManagementDeviceServiceWorkStateRequest =
    TaldaLia.Bradefen.WebServices.RestRequests.Monitoring.UpdateAssetManagementDeviceServiceWorkStateRequest;
using AssetManagementServiceDTO = Bradefen.Data.WebServices.Monitoring.AssetManagementServiceDTO;
using AssetManagementDeviceShortFilter = Bradefen.Data.WebServices.Monitoring.Helper.AssetManagementDeviceShortFilter;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    #region start of AssetManagementPrinter methods

    /// <summary>
    /// Returns every printer record; the parameterless Request carries nothing this method reads,
    /// and the business-logic list plus a fixed message text go to Determine, which builds the
    /// Response.
    /// </summary>
    public async Task<Response<Data.WebServices.Monitoring.AssetManagementPrinterDTO>> GetAllAssetManagementPrinterList(Request request)
    {
        return Response<Data.WebServices.Monitoring.AssetManagementPrinterDTO>.Determine(await Session.GetBL<AssetManagementPrinterWebServiceBL>().GetAllAssetManagementPrinterList(), "No AssetManagementPrinter found");
    }

    /// <summary>
    /// The DTO in request.Data goes unchanged to UpdatePrinter, and its int result is wrapped by
    /// FromBLResult; this method does no null or content check of its own on the DTO.
    /// </summary>
    public async Task<Response<int>> SaveAssetManagementPrinter(
        Request<Data.WebServices.Monitoring.AssetManagementPrinterDTO> request)
    {
        return Response<int>.FromBLResult(await Session.GetBL<AssetManagementPrinterWebServiceBL>().UpdatePrinter(request.Data));
    }

    #endregion
}

public partial class BradefenRestService
{
    #region start of AssetManagementProcessor methods

    /// <summary>
    /// The int in request.Data is used as the id for GetAssetManagementProcessorById, while the
    /// list variant below takes no argument and returns all processors.
    /// </summary>
    public async Task<Response<Data.WebServices.Monitoring.AssetManagementProcessorDTO>> GetAllAssetManagementProcessor(Request<int> request)
    {
        return Response<Data.WebServices.Monitoring.AssetManagementProcessorDTO>.Determine(await Session.GetBL<AssetManagementProcessorWebServiceBL>().GetAssetManagementProcessorById(request.Data), "No AssetManagementProcessor found");
    
        }

    public async Task<Response<Data.WebServices.Monitoring.AssetManagementProcessorDTO>> GetAllAssetManagementProcessorList(Request request)
    {
        return Response<Data.WebServices.Monitoring.AssetManagementProcessorDTO>.Determine(await Session.GetBL<AssetManagementProcessorWebServiceBL>().GetAllAssetManagementProcessorList(), "No AssetManagementProcessor found");
    }

    /// <summary>
    /// Same save pattern as the printer: request.Data is handed straight to UpdateProcessor and the
    /// int result is wrapped with FromBLResult.
    /// </summary>
    public async Task<Response<int>> SaveAssetManagementProcessor(
        Request<Data.WebServices.Monitoring.AssetManagementProcessorDTO> request)
    {
        return Response<int>.FromBLResult(await Session.GetBL<AssetManagementProcessorWebServiceBL>().UpdateProcessor(request.Data));
    }
    #endregion

}

public partial class BradefenRestService
{
    #region start of AssetManagementRAIDController methods

    /// <summary>
    /// request.Data is the id passed to GetAssetManagementRAIDControllerById; the not-found message
    /// is the same one the list variant uses.
    /// </summary>
    public async Task<Response<Data.WebServices.Monitoring.AssetManagementRAIDControllerDTO>>
        GetAllAssetManagementRAIDController(Request<int> request)
    {
        return Response<Data.WebServices.Monitoring.AssetManagementRAIDControllerDTO>.Determine(await Session.GetBL<AssetManagementRAIDControllerWebServiceBL>().GetAssetManagementRAIDControllerById(request.Data), "No AssetManagementRAIDController found");
    }

    public async Task<Response<Data.WebServices.Monitoring.AssetManagementRAIDControllerDTO>>
        GetAllAssetManagementRAIDControllerList(Request request)
    {
        return Response<Data.WebServices.Monitoring.AssetManagementRAIDControllerDTO>.Determine(await Session.GetBL<AssetManagementRAIDControllerWebServiceBL>().GetAllAssetManagementRAIDControllerList(), "No AssetManagementRAIDController found");
    }

    /// <summary>
    /// request.Data goes unchanged to UpdateRAIDController, and its int result is wrapped for the
    /// caller.
    /// </summary>
    public async Task<Response<int>> SaveAssetManagementRAIDController(
        Request<Data.WebServices.Monitoring.AssetManagementRAIDControllerDTO> request)
    {
        return Response<int>.FromBLResult(
            await Session.GetBL<AssetManagementRAIDControllerWebServiceBL>().UpdateRAIDController(request.Data));
    }
    #endregion

}

public partial class BradefenRestService
{
    #region start of AssetManagementService methods

    /// <summary>
    /// The int in request.Data is a device id here, not a service id: it goes to
    /// GetAllAssetManagementServiceByDeviceId, so the result is the service list of that one
    /// device.
    /// </summary>
    public async Task<Response<AssetManagementServiceDTO>> GetAllAssetManagementService(Request<int> request)
    {
        return Response<AssetManagementServiceDTO>.Determine(await Session.GetBL<AssetManagementServiceWebServiceBL>().GetAllAssetManagementServiceByDeviceId(request.Data), "No AssetManagementService found");
    }

    /// <summary>
    /// The whole AssetManagementServiceFilter is forwarded as is; any narrowing of the result by
    /// its fields happens in the business-logic call.
    /// </summary>
    public async Task<Response<AssetManagementServiceDTO>> GetAllAssetManagementServicesByFilter(Request<AssetManagementServiceFilter> request)
    {
        return Response<AssetManagementServiceDTO>.Determine(await Session.GetBL<AssetManagementServiceWebServiceBL>().GetAllAssetManagementServicesByFilter(request.Data), "No AssetManagementService found");
    }

    public async Task<Response<AssetManagementServiceDTO>> GetAllAssetManagementServiceList(Request request)
    {
        return Response<AssetManagementServiceDTO>.Determine(await Session.GetBL<AssetManagementServiceWebServiceBL>().GetAllAssetManagementServiceList(), "No AssetManagementService found");
    }

    /// <summary>
    /// A whole list of services is saved or updated in one business-logic call, and the outcome
    /// goes through the non-generic Response.FromResult, so the caller gets no id back.
    /// </summary>
    public async Task<Response> SaveAssetManagementServiceList(
        Request<System.Collections.Generic.List<AssetManagementServiceDTO>> request)
    {
        return Response.FromResult(await Session.GetBL<AssetManagementServiceWebServiceBL>().SaveOrUpdateServiceList(request.Data));
    }

    /// <summary>
    /// request.Data is the device id whose services are removed; the outcome is wrapped the same
    /// way as the list save above.
    /// </summary>
    public async Task<Response> DeleteAssetManagementServicesFromDevice(Request<int> request)
    {
        return Response.FromResult(
            await Session.GetBL<AssetManagementServiceWebServiceBL>().DeleteAssetManagementServicesFromDevice(request.Data));
    }
    #endregion

}

public partial class BradefenRestService
{
    #region start of AssetManagementSoCustomer methods

    /// <summary>
    /// request.Data is passed as the id to GetAssetManagementSoCustomerById.
    /// </summary>
    public async Task<Response<AssetManagementSoCustomerDTO>> GetAllAssetManagementSoCustomer(Request<int> request)
    {
        return Response<AssetManagementSoCustomerDTO>.Determine(await Session.GetBL<AssetManagementSoCustomerWebServiceBL>().GetAssetManagementSoCustomerById(request.Data), "No AssetManagementSoCustomer found");
    }

    public async Task<Response<AssetManagementSoCustomerDTO>> GetAllAssetManagementSoCustomerList(
        Request request)
    {
        return Response<AssetManagementSoCustomerDTO>.Determine(await Session.GetBL<AssetManagementSoCustomerWebServiceBL>().GetAllAssetManagementSoCustomerList(), "No AssetManagementSoCustomer found");
    }
    #endregion
}

public partial class BradefenRestService
{
    #region start of AssetManagementUSBDevice methods

    /// <summary>
    /// request.Data is the id for GetAssetManagementUSBDeviceById; the list and save methods below
    /// follow the same pattern as the other hardware types.
    /// </summary>
    public async Task<Response<Data.WebServices.Monitoring.AssetManagementUSBDeviceDTO>>
        GetAllAssetManagementUSBDevice(Request<int> request)
    {
        return Response<Data.WebServices.Monitoring.AssetManagementUSBDeviceDTO>.Determine(await Session.GetBL<AssetManagementUSBDeviceWebServiceBL>().GetAssetManagementUSBDeviceById(request.Data), "NoAssetManagementUSBDevice found");
    }

    public async Task<Response<Data.WebServices.Monitoring.AssetManagementUSBDeviceDTO>>
        GetAllAssetManagementUSBDeviceList(Request request)
    {
        return Response<Data.WebServices.Monitoring.AssetManagementUSBDeviceDTO>.Determine(await Session.GetBL<AssetManagementUSBDeviceWebServiceBL>().GetAllAssetManagementUSBDeviceList(), "NoAssetManagementUSBDevice found");
    }

    public async Task<Response<int>> SaveAssetManagementUSBDevice(
        Request<Data.WebServices.Monitoring.AssetManagementUSBDeviceDTO> request)
    {
        return Response<int>.FromBLResult(
            await Session.GetBL<AssetManagementUSBDeviceWebServiceBL>().UpdateUSBDevice(request.Data));
    }

    #endregion
}

public partial class BradefenRestService
{
    #region start of AssetManagementVideoController methods

    /// <summary>
    /// request.Data is the id for GetAssetManagementVideoControllerById; the result and message
    /// text go to Determine.
    /// </summary>
    public async Task<Response<Data.WebServices.Monitoring.AssetManagementVideoControllerDTO>>
        GetAllAssetManagementVideoController(Request<int> request)
    {
        return Response<Data.WebServices.Monitoring.AssetManagementVideoControllerDTO>.Determine(
            await Session.GetBL<AssetManagementVideoControllerWebServiceBL>().GetAssetManagementVideoControllerById(request.Data),
            "No AssetManagementVideoController found");
    }

    public async Task<Response<Data.WebServices.Monitoring.AssetManagementVideoControllerDTO>>
        GetAllAssetManagementVideoControllerList(Request request)
    {
        return Response<Data.WebServices.Monitoring.AssetManagementVideoControllerDTO>.Determine(
            await Session.GetBL<AssetManagementVideoControllerWebServiceBL>().GetAllAssetManagementVideoControllerList(),
            "No AssetManagementVideoController found");
    }

    public async Task<Response<int>> SaveAssetManagementVideoController(
        Request<Data.WebServices.Monitoring.AssetManagementVideoControllerDTO> request)
    {
        return Response<int>.FromBLResult(
            await Session.GetBL<AssetManagementVideoControllerWebServiceBL>().UpdateVideoController(request.Data));
    }

    #endregion
}

public partial class BradefenRestService
{
    #region start of AssetManagementDevice methods

    /// <summary>
    /// The short filter is forwarded whole to the business logic, which alone decides what counts
    /// as an active device; the message text passed to Determine refers to the customer id.
    /// </summary>
    public async Task<Response<AssetManagementDeviceDTO>> GetAllActiveAssetManagementDevicesFromCustomer(Request<AssetManagementDeviceShortFilter> request)
    {
        return Response<AssetManagementDeviceDTO>.Determine(
            await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetAllActiveAssetManagementDevicesFromCustomer(request.Data),
            "No devices found for the customer id.");
    }

    /// <summary>
    /// The device tree is built for a specific caller: the user resolved from the ticket is passed
    /// alongside the filter. The result is wrapped with FromBLResult instead of Determine, so no
    /// not-found message is supplied here.
    /// </summary>
    public async Task<Response<AssetManagementDeviceTreeInformationDTO>>
        GetAssetManagementDeviceTreeItemsByFilter(Request<AssetManagementDeviceTreeInformationFilter> request)
    {
        var assetManagementDeviceWebServiceBL = Session.GetBL<AssetManagementDeviceWebServiceBL>();
        var filter = request.Data;
        // The business-logic object is fetched and the filter read before this await, but the tree
        // query below only starts once the user lookup has completed.
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        var items =
            await assetManagementDeviceWebServiceBL.GetAssetManagementDeviceTreeItemsByFilter(filter, loggedInUser);

        return Response<AssetManagementDeviceTreeInformationDTO>.FromBLResult(items);
    }

    /// <summary>
    /// DeviceI3D and ServiceWorkStatusType are read directly off request.Data, so a null Data
    /// throws a NullReferenceException here before the business logic is reached.
    /// </summary>
    public async Task<Response> UpdateAssetManagementDeviceServiceWorkState(
        Request<UpdateAssetManagementDeviceServiceWorkStateRequest> request)
    {
        await Session.GetBL<AssetManagementDeviceWebServiceBL>().UpdateAssetManagementDeviceServiceWorkState(
            request.Data.DeviceI3D,
            request.Data.ServiceWorkStatusType);

        // Success is returned unconditionally once the await completes; nothing from the
        // business-logic call is inspected, so a failed update reaches the caller only if the
        // awaited call throws.
        return Response.AsSuccess();
    }

    #region start of AssetManagementDeviceElevation methods

    /// <summary>
    /// request.Data is the device id. The logged-in user from the ticket is resolved first and
    /// passed along with it, so elevation runs in the context of that user.
    /// </summary>
    public async Task<Response> ElevateAssetManagementDeviceToServer(Request<int> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        await Session.GetBL<AssetManagementDeviceWebServiceBL>().ElevateAssetManagementDeviceToServer(
            request.Data, loggedInUser);

        // As with the work-state update, the response is a plain success whenever the awaited
        // elevation call returns without throwing.
        return Response.AsSuccess();
    }

    #endregion

    #endregion

}

public partial class BradefenRestService
{
    #region start of AssetManagementNotification methods

    /// <summary>
    /// request.Data is the helpdesk id whose notifications are listed.
    /// </summary>
    public async Task<Response<AssetManagementNotificationDTO>> GetNotificationListByHelpdeskID(Request<int> request)
    {
        return Response<AssetManagementNotificationDTO>.Determine(await Session.GetBL<AssetManagementNotificationWebServiceBL>().GetNotificationListByHelpdeskID(request.Data), "No notifications found");
    }

    /// <summary>
    /// request.Data is the customer id whose notifications are listed.
    /// </summary>
    public async Task<Response<AssetManagementNotificationDTO>> GetNotificationListByCustomerID(Request<int> request)
    {
        return Response<AssetManagementNotificationDTO>.Determine(await Session.GetBL<AssetManagementNotificationWebServiceBL>().GetNotificationListByCustomerID(request.Data), "No notifications found");
    }

    /// <summary>
    /// Unlike the two lookups above, the device key arrives as a string rather than an int and is
    /// passed on unchanged.
    /// </summary>
    public async Task<Response<AssetManagementNotificationDTO>> GetNotificationListByDeviceID(Request<string> request)
    {
        return Response<AssetManagementNotificationDTO>.Determine(await Session.GetBL<AssetManagementNotificationWebServiceBL>().GetNotificationListByDeviceID(request.Data), "No notifications found");
    }

    /// <summary>
    /// Saving a notification returns the notification DTO produced by the business logic, wrapped
    /// with FromBLResult, instead of an int id as the hardware saves do.
    /// </summary>
    public async Task<Response<AssetManagementNotificationDTO>> SaveOrUpdateAssetManagementNotification(
        Request<AssetManagementNotificationDTO> request)
    {
        return Response<AssetManagementNotificationDTO>.FromBLResult(
            await Session.GetBL<AssetManagementNotificationWebServiceBL>().SaveOrUpdateNotification(
                request.Data));
    }
    #endregion

}

public partial class BradefenRestService
{
    #region start of AssetManagementDriver methods

    /// <summary>
    /// The driver list is saved in one business-logic call, and only the outcome is returned
    /// through Response.FromResult.
    /// </summary>
    public async Task<Response> SaveAssetManagementDriverList(
        Request<System.Collections.Generic.List<Bradefen.Data.WebServices.Monitoring.AssetManagementDriverDTO>> driverRequest)
    {
        return Response.FromResult(await Session.GetBL<AssetManagementDriverWebServiceBL>().SaveOrUpdateDriverList(driverRequest.Data));
    }
    #endregion
}

public partial class BradefenRestService
{
    #region start of AssetManagementCrawlerJob methods

    /// <summary>
    /// The crawler-job filter is passed whole to GetCrawlerJobs, and its result goes through
    /// FromBLResult without a not-found message.
    /// </summary>
    public async Task<Response<AssetManagementCrawlerJobDTO>> AssetManagementGetCrawlerJobs(
        Request<AssetManagementCrawlerJobFilter> request)
    {
        return Response<AssetManagementCrawlerJobDTO>.FromBLResult(
            await Session.GetBL<AssetManagementCrawlerJobWebServiceBL>().GetCrawlerJobs(request.Data));
    }

    /// <summary>
    /// The logged-in user from the ticket is resolved first. SaveCrawlerJob takes the user before
    /// the DTO, the reverse of the argument order in the device-tree query.
    /// </summary>
    public async Task<Response<int>> AssetManagementSaveCrawlerJob(
        Request<AssetManagementCrawlerJobDTO> request)
    {
        var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

        return Response<int>.FromBLResult(
            await Session.GetBL<AssetManagementCrawlerJobWebServiceBL>().SaveCrawlerJob(loggedInUser, request.Data));
    }
    #endregion
}

public partial class BradefenRestService
{
    #region start of BradefenRestService methods

    /// <summary>
    /// The parameterless Request carries nothing this method reads; the version comes from
    /// InstallationInfoBL and is wrapped with FromBLResult.
    /// </summary>
    public async Task<Response<System.Version>> GetCurrentMonitoringVersion(Request request)
    {
        return Response<System.Version>.FromBLResult(
            await Session.GetBL<InstallationInfoBL>().GetCurrentMonitoringVersion());
    }
    #endregion
}

public partial class BradefenRestService
{
    #region start of NetworkMapWebServiceBL methods

    /// <summary>
    /// The parameter named filter is the Request wrapper itself; the NetworkMapViewFilter the
    /// business logic receives is filter.Data.
    /// </summary>
    public async Task<Response<NetworkMapViewDTO>> GetNetworkMapViewsByFilter(Request<NetworkMapViewFilter> filter)
    {
        return Response<NetworkMapViewDTO>.FromBLResult(
            await Session.GetBL<NetworkMapWebServiceBL>().GetNetworkMapViewsByFilter(filter.Data));
    }
    #endregion
}
