/*
 * Exposes the asset-management part of the REST service as thin async adapters: each method
 * resolves a business-logic object from the shared Session through GetBL, hands it request.Data
 * where the request carries any, and wraps what comes back into a Response. Four wrapping paths
 * appear: FromBLResult and FromResult pass a BL result through, Determine pairs returned data with
 * a fixed message, and AsSuccess wraps the returned value directly. Only the antivirus save and
 * the diagram save and load read request.Ticket to resolve a user before calling the BL; every
 * other method ignores the ticket. Apart from Session, no state is shared between the methods.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices;
using Bradefen.Data.WebServices.Common;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// This is the actual Rest Service
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        public async Task<Response<AssetManagementAntivirusInformationDTO>> SaveAssetManagementAntivirusInformation(Request<AssetManagementAntivirusInformationDTO> request)
        {
            // The BL object is fetched first. The user is then resolved from the ticket inside the
            // argument list of the save call. Because C# evaluates arguments left to right,
            // request.Data is already read when that lookup runs, and nothing is saved until the
            // lookup has finished.
            var antivirusInformationBL = Session.GetBL<AssetManagementAntivirusInformationWebServiceBL>();

            var antivirusInformation = request.Data;
            var result = await antivirusInformationBL.SaveAssetManagementAntivirusInformation(antivirusInformation, (await GetAppUserByTicket(request.Ticket)));
            return Response<AssetManagementAntivirusInformationDTO>.FromBLResult(result);
        }

        public async Task<Response<bool>> DeleteAssetManagementAntivirusInformationByFilter(Request<AssetManagementAntivirusInformationFilter> request)
        {
            // The filter in request.Data goes to the BL unchanged, and the bool in the BL result
            // becomes the response payload through FromBLResult.
            var result = await Session.GetBL<AssetManagementAntivirusInformationWebServiceBL>().DeleteAssetManagementAntivirusInformationByFilter(request.Data);
            return Response<bool>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementDeviceEventLogTypeDTO>> GetAssetManagementDeviceEventLogTypeByFilter(Request<AssetManagementDeviceEventLogTypeFilter> request)
        {
            var eventLogType = await Session.GetBL<AssetManagementDeviceEventLogTypeWebServiceBL>().GetAssetManagementDeviceEventLogTypeByFilter(request.Data);
            // Only the Data of the BL result reaches Determine, together with a fixed message. Any
            // other status the BL result carries is not forwarded to the response.
            return Response<AssetManagementDeviceEventLogTypeDTO>.Determine(eventLogType.Data, "Could not get a AssetManagementDeviceEventLogType for the I3D");
        }

        public async Task<Response<AssetManagementDeviceEventLogTypeDTO>> SaveAssetManagementDeviceEventLogTypeList(Request<IList<AssetManagementDeviceEventLogTypeDTO>> request)
        {
            // The whole list goes to the BL in one call.
            var savedLogTypeMatches = await Session.GetBL<AssetManagementDeviceEventLogTypeWebServiceBL>().SaveAssetManagementDeviceEventLogTypeList(request.Data);
            // The BL return value is wrapped with AsSuccess rather than FromBLResult, so this
            // method does no status check of its own on what the BL sends back.
            return Response<AssetManagementDeviceEventLogTypeDTO>.AsSuccess(savedLogTypeMatches);
        }

        public async Task<Response> DeleteAssetManagementDeviceEventLogTypeByFilter(Request<AssetManagementDeviceEventLogTypeFilter> request)
        {
            var result = await Session.GetBL<AssetManagementDeviceEventLogTypeWebServiceBL>().DeleteAssetManagementDeviceEventLogTypeByFilter(request.Data);
            // The non-generic Response.FromResult is used here, so the caller receives only the
            // outcome of the delete and no data.
            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementServiceNameDTO>> GetAssetManagementServiceListDistinct(Request request)
        {
            // The request carries no payload. The BL call takes no arguments and is expected to
            // produce the distinct service-name list by itself.
            var result = await Session
                .GetBL<AssetManagementServiceWebServiceBL>()
                .GetAssetManagementServiceListDistinct();
            return Response<AssetManagementServiceNameDTO>.FromBLResult(result);
        }

        public async Task<Response> SaveDiagram(Request<AssetManagementDiagramDTO> request)
        {
            // The logged-in user is resolved from the ticket before anything else. That user is
            // handed to SaveDiagram together with the diagram payload, and the second argument
            // true is passed as it stands.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            IList<AssetManagementDiagramPreview> previewImages = null;

            var result = await Session
                .GetBL<AssetManagementDiagramWebServiceBL>()
                .SaveDiagram(loggedInUser, request.Data, previewImages);

            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementDiagramDTO>>
            GetDiagrams(Request<AssetManagementDiagramFilterRequest> request)
        {
            // The user lookup runs before the filter is read, so a ticket lookup that throws stops
            // the request before any filter value is touched.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            // The filter fields are read one by one from request.Data.Filter. A request whose Data
            // or Filter is null therefore throws a NullReferenceException before the BL is
            // reached. IncludePreviewImages is read from Data itself, not from the filter.
            Result<List<AssetManagementDiagramDTO>> result = await Session
                .GetBL<AssetManagementDiagramWebServiceBL>()
                .LoadDiagrams(loggedInUser, request.Data.Filter.CustomerI3D, request.Data.Filter.SearchText, request.Data.Filter.DiagramI3D, request.Data.IncludePreviewImages);

            return Response<AssetManagementDiagramDTO>.FromBLResult(result);
        }

        public async Task<Response<DiagramShapeDTO>> SaveDiagramShape(Request<DiagramShapeDTO> request)
        {
            // Diagram shape saving takes no user or ticket. Only the shape DTO in request.Data is
            // passed to the diagram BL.
            var result = await Session
                .GetBL<AssetManagementDiagramWebServiceBL>()
                .SaveDiagramShape(request.Data);
            return Response<DiagramShapeDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteDiagramShape(Request<DiagramShapeDTO> request)
        {
            // The delete receives the full shape DTO rather than an id, and the response reports
            // only the outcome.
            var result = await Session
                .GetBL<AssetManagementDiagramWebServiceBL>()
                .DeleteDiagramShape(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response<DiagramShapeDTO>> GetDiagramShapes(Request request)
        {
            // The request carries no filter, so the BL returns whatever its parameterless
            // GetDiagramShapes yields.
            var result = await Session
                .GetBL<AssetManagementDiagramWebServiceBL>()
                .GetDiagramShapes();
            return Response<DiagramShapeDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementApplicationDTO>> GetAllAssetManagementApplication(Request<int> request)
        {
            // The int in request.Data is passed to GetAssetManagementApplicationById, so the
            // response holds the result of a lookup by that id.
            var result = await Session.GetBL<AssetManagementApplicationWebServiceBL>().GetAssetManagementApplicationById(request.Data);
            return Response<AssetManagementApplicationDTO>.Determine(result, "No Device Application found");
        }

        public async Task<Response<AssetManagementApplicationDTO>> GetAssetManagementApplicationByCustomerId(Request<int> request)
        {
            // The int in request.Data is used as a customer id for this lookup.
            var result = await Session.GetBL<AssetManagementApplicationWebServiceBL>().GetAssetManagementApplicationByCustomerId(request.Data);
            return Response<AssetManagementApplicationDTO>.Determine(result, "No Device Application found");
        }

        public async Task<Response<AssetManagementApplicationDTO>> GetAllAssetManagementApplicationList(Request request)
        {
            // The request carries no payload. The full application list from the BL goes to
            // Determine with the same fixed message as the lookups by id.
            var result = await Session.GetBL<AssetManagementApplicationWebServiceBL>().GetAllAssetManagementApplicationList();
            return Response<AssetManagementApplicationDTO>.Determine(result, "No Device Application found");
        }

        public async Task<Response<DeviceCountHelper>> GetAllApplicationsWithDeviceCount(Request request)
        {
            // Device counts come from AssetManagementApplicationBL, not from the web-service BL
            // that the neighbouring application methods use.
            var result = await Session.GetBL<AssetManagementApplicationBL>().GetAllApplicationsWithDeviceCount();
            return Response<DeviceCountHelper>.Determine(result, "No Device Application found.");
        }

        public async Task<Response<DeviceCountHelper>> GetAllApplicationsWithDeviceCountByCustomerI3D(Request<int> request)
        {
            // This is the customer-scoped variant of the count above. The int in request.Data is
            // passed on as the customer I3D.
            var result = await Session.GetBL<AssetManagementApplicationBL>().GetAllApplicationsWithDeviceCountByCustomerI3D(request.Data);
            return Response<DeviceCountHelper>.Determine(result, "No Device Application found.");
        }

        public async Task<Response> SaveAssetManagementApplicationList(Request<List<AssetManagementApplicationDTO>> request)
        {
            // The whole list goes to SaveOrUpdateApplication in one call. The response reports
            // only the outcome, not the stored entries.
            var result = await Session.GetBL<AssetManagementApplicationWebServiceBL>().SaveOrUpdateApplication(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementApplicationDTO>> GetAssetManagementApplicationByFilter(Request<AssetManagementApplicationFilter> request)
        {
            // The filter goes to GetApplicationsByFilter unchanged, and FromBLResult forwards the
            // BL result as it is, instead of passing it through Determine.
            var result = await Session.GetBL<AssetManagementApplicationWebServiceBL>().GetApplicationsByFilter(request.Data);
            return Response<AssetManagementApplicationDTO>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementComputerSystemDTO>> GetAllAssetManagementComputerSystem(Request<int> request)
        {
            // The int in request.Data is treated as a device id, because it is handed to
            // GetAssetManagementComputerSystemByDeviceId.
            var result = await Session.GetBL<AssetManagementComputerSystemWebServiceBL>().GetAssetManagementComputerSystemByDeviceId(request.Data);
            return Response<AssetManagementComputerSystemDTO>.Determine(result, "No AssetManagementComputerSystem found");
        }

        public async Task<Response<AssetManagementComputerSystemDTO>> GetAllAssetManagementComputerSystemList(Request request)
        {
            var result = await Session.GetBL<AssetManagementComputerSystemWebServiceBL>().GetAllAssetManagementComputerSystemList();
            return Response<AssetManagementComputerSystemDTO>.Determine(result, "No AssetManagementComputerSystem found");
        }

        public async Task<Response<AssetManagementFolderForShareDTO>> GetAllAssetManagementFolderForShare(Request<int> request)
        {
            // The int in request.Data is passed to the by-id lookup. Determine receives whatever
            // that lookup returns, paired with a fixed not-found message.
            var result = await Session.GetBL<AssetManagementFolderForShareWebServiceBL>().GetAssetManagementFolderForShareById(request.Data);
            return Response<AssetManagementFolderForShareDTO>.Determine(result, "No AssetManagementFolderForShare found");
        }

        public async Task<Response<AssetManagementFolderForShareDTO>> GetAllAssetManagementFolderForShareList(Request request)
        {
            // The request carries no payload, and the full list from the BL goes to Determine.
            var result = await Session.GetBL<AssetManagementFolderForShareWebServiceBL>().GetAllAssetManagementFolderForShareList();
            return Response<AssetManagementFolderForShareDTO>.Determine(result, "No AssetManagementFolderForShare found");
        }

        public async Task<Response<AssetManagementLogicalDeviceDTO>> GetAllAssetManagementLogicalDevice(Request<int> request)
        {
            // The int in request.Data is passed to GetAssetManagementLogicalDeviceById.
            var result = await Session.GetBL<AssetManagementLogicalDeviceWebServiceBL>().GetAssetManagementLogicalDeviceById(request.Data);
            return Response<AssetManagementLogicalDeviceDTO>.Determine(result, "No AssetManagementLogicalDevice found");
        }

        public async Task<Response<AssetManagementLogicalDeviceDTO>> GetAllAssetManagementLogicalDeviceList(Request request)
        {
            // The request carries no payload. The whole logical-device list is returned through
            // Determine.
            var result = await Session.GetBL<AssetManagementLogicalDeviceWebServiceBL>().GetAllAssetManagementLogicalDeviceList();
            return Response<AssetManagementLogicalDeviceDTO>.Determine(result, "No AssetManagementLogicalDevice found");
        }

        public async Task<Response<AssetManagementLogicalDeviceDTO>> GetAssetManagementLogicalDeviceByCustomerId(Request<int> request)
        {
            // This has the same shape as the lookup by id above, but the int is passed to the BL
            // as a customer id.
            var result = await Session.GetBL<AssetManagementLogicalDeviceWebServiceBL>().GetAssetManagementLogicalDeviceByCustomerId(request.Data);
            return Response<AssetManagementLogicalDeviceDTO>.Determine(result, "No AssetManagementLogicalDevice found");
        }

        public async Task<Response<int>> SaveAssetManagementLogicalDevice(Request<AssetManagementLogicalDeviceDTO> request)
        {
            // Saving goes through UpdateLogicalDevice, and the int inside the BL result becomes
            // the response payload through FromBLResult.
            var result = await Session.GetBL<AssetManagementLogicalDeviceWebServiceBL>().UpdateLogicalDevice(request.Data);
            return Response<int>.FromBLResult(result);
        }

        public async Task<Response> DeleteAssetManagementLogicalDevicesByFilter(Request<AssetManagementLogicalDeviceFilter> request)
        {
            // Deletion is driven by the filter in request.Data. The response carries only the
            // outcome.
            var result = await Session.GetBL<AssetManagementLogicalDeviceWebServiceBL>().DeleteAssetManagementLogicalDevicesByFilter(request.Data);
            return Response.FromResult(result);
        }

        public async Task<Response<AssetManagementMappedDriveDTO>> GetAllAssetManagementMappedDrive(Request<int> request)
        {
            // The int in request.Data is passed to GetAssetManagementMappedDriveById, and the
            // result is paired with a fixed message in Determine.
            var result = await Session.GetBL<AssetManagementMappedDriveWebServiceBL>().GetAssetManagementMappedDriveById(request.Data);
            return Response<AssetManagementMappedDriveDTO>.Determine(result, "No AssetManagementMappedDrive found");
        }

        public async Task<Response<AssetManagementMappedDriveDTO>> GetAllAssetManagementMappedDriveList(Request request)
        {
            // The request carries no payload. The full mapped-drive list goes to Determine.
            var result = await Session.GetBL<AssetManagementMappedDriveWebServiceBL>().GetAllAssetManagementMappedDriveList();
            return Response<AssetManagementMappedDriveDTO>.Determine(result, "No AssetManagementMappedDrive found");
        }

        public async Task<Response<int>> SaveAssetManagementMappedDrive(Request<AssetManagementMappedDriveDTO> request)
        {
            // As with logical devices, saving goes through an Update method on the BL, and the int
            // from its result is forwarded through FromBLResult.
            var result = await Session.GetBL<AssetManagementMappedDriveWebServiceBL>().UpdateMappedDrive(request.Data);
            return Response<int>.FromBLResult(result);
        }

        public async Task<Response<AssetManagementMediaAccessDeviceDTO>> GetAllAssetManagementMediaAccessDevice(Request<int> request)
        {
            // The int in request.Data is passed to GetAssetManagementMediaAccessDeviceById.
            var result = await Session.GetBL<AssetManagementMediaAccessDeviceWebServiceBL>().GetAssetManagementMediaAccessDeviceById(request.Data);
            return Response<AssetManagementMediaAccessDeviceDTO>.Determine(result, "No AssetManagementMediaAccessDevice found");
        }

        public async Task<Response<AssetManagementMediaAccessDeviceDTO>> GetAllAssetManagementMediaAccessDeviceList(Request request)
        {
            // The request carries no payload. The full media-access-device list is returned
            // through Determine with the same fixed message as the lookup by id.
            var result = await Session.GetBL<AssetManagementMediaAccessDeviceWebServiceBL>().GetAllAssetManagementMediaAccessDeviceList();
            return Response<AssetManagementMediaAccessDeviceDTO>.Determine(result, "No AssetManagementMediaAccessDevice found");
        }
    }
}
