/*
 * Exposes asset-management operations as async endpoints covering firewall status, organisational
 * units and their items, memory arrays, SQL servers, instances and databases, devices and
 * applications. Each endpoint takes a request envelope, hands its Data to a business-logic object
 * fetched through Session.GetBL, awaits it and wraps the outcome in a Response. Apart from the
 * shared Session, no state is kept between calls. Results are converted in three ways:
 * FromBLResult or FromResult pass a BL Result through, Determine pairs a result with a failure
 * text, and AsSuccess or a new Response build the reply directly. Only the device delete resolves
 * the caller and checks a user right before any data is changed.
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

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        /// <summary>
        /// The filter is forwarded unchanged. The BL returns a list, and FromBLResult turns that
        /// Result&lt;List&lt;...&gt;&gt; into a Response typed on the element, so the
        /// list-versus-item difference is absorbed here.
        /// </summary>
        public async Task<Response<AssetManagementFirewallStatusDTO>> GetAssetManagementFirewallStatus(Request<AssetManagementFirewallStatusFilter> request)
        {
            Result<List<AssetManagementFirewallStatusDTO>> firewallResult = await Session.GetBL<AssetManagementFirewallStatusWebServiceBL>().GetAssetManagementFirewallStatus(request.Data);
            return Response<AssetManagementFirewallStatusDTO>.FromBLResult(firewallResult);
        }

        /// <summary>
        /// The whole list goes to the BL in one call, so this endpoint makes no per-entry decision
        /// about creating or updating; that choice happens inside
        /// SaveOrUpdateAssetManagementFirewallStatus.
        /// </summary>
        public async Task<Response<AssetManagementFirewallStatusDTO>> SaveOrUpdateAssetManagementFirewallStatus(Request<List<AssetManagementFirewallStatusDTO>> request)
        {
            Result<List<AssetManagementFirewallStatusDTO>> firewallResult = await Session.GetBL<AssetManagementFirewallStatusWebServiceBL>().SaveOrUpdateAssetManagementFirewallStatus(request.Data);
            return Response<AssetManagementFirewallStatusDTO>.FromBLResult(firewallResult);
        }
        /// <summary>
        /// Deletion is selected by filter rather than by id. The BL yields a list of ints that
        /// becomes a Response&lt;int&gt;, whereas the memory-array and application deletes below
        /// return a plain Response.
        /// </summary>
        public async Task<Response<int>> DeleteAssetManagementFirewallStatus(Request<AssetManagementFirewallStatusFilter> request)
        {
            Result<List<int>> firewallResult = await Session.GetBL<AssetManagementFirewallStatusWebServiceBL>().DeleteAssetManagementFirewallStatus(request.Data);
            return Response<int>.FromBLResult(firewallResult);
        }

        /// <summary>
        /// The int in request.Data is passed straight through as the only argument. The list is
        /// wrapped with AsSuccess rather than FromBLResult, so no BL Result is consulted here, and
        /// an exception from the awaited call propagates instead of becoming a failure response.
        /// </summary>
        public async Task<Response<AssetManagementOrgUnitDTO>> GetAllOrgUnitsFromCustomer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementOrgUnitWebServiceBL>().GetAllOrgUnitsFromCustomer(request.Data);

            return Response<AssetManagementOrgUnitDTO>.AsSuccess(result);
        }

        /// <summary>
        /// The reply is built from the constant true and the text Deleted, so it does not depend on
        /// anything the BL returns. The awaited call finishes first, so an exception thrown there
        /// escapes before this reply is formed.
        /// </summary>
        public async Task<Response> DeleteAssetManagementOrgUnit(Request<int> request)
        {
            await Session.GetBL<AssetManagementOrgUnitWebServiceBL>().DeleteAssetManagementOrgUnit(request.Data);

            return Response.Determine(true, "Deleted");
        }

        /// <summary>
        /// The BL receives loose values rather than the request object, in the order unit key,
        /// description, name, customer key. Description precedes Name in this argument list, so any
        /// change to the BL signature must keep the positions aligned.
        /// </summary>
        public async Task<Response<AssetManagementOrgUnitDTO>> SaveOrUpdateAssetManagementOrgUnit(Request<SaveOrUpdateAssetManagementOrgUnitRequest> request)
        {
            var result = await Session.GetBL<AssetManagementOrgUnitWebServiceBL>().SaveOrUpdateAssetManagementOrgUnit(request.Data.UnitI3D, request.Data.Description, request.Data.Name, request.Data.CustomerI3D);

            return Response<AssetManagementOrgUnitDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Both the item keys and the unit key come from the request. After the BL call completes,
        /// an empty new Response is returned, carrying no data and no BL outcome.
        /// </summary>
        public async Task<Response> RemoveItemsFromUnit(Request<RemoveItemsFromUnitRequest> request)
        {
            await Session.GetBL<AssetManagementOrgUnitWebServiceBL>().RemoveItemsFromUnit(request.Data.ItemsI3Ds, request.Data.UnitI3D);

            return new Response();
        }

        /// <summary>
        /// Only the Items collection is forwarded; unlike RemoveItemsFromUnit, no separate unit key
        /// is read from the request at this layer.
        /// </summary>
        public async Task<Response> AddItemToUnit(Request<AddItemToUnitRequest> request)
        {
            await Session.GetBL<AssetManagementOrgUnitWebServiceBL>().AddItemToUnit(request.Data.Items);

            return new Response();
        }

        /// <summary>
        /// The int key goes in and the item list comes out, wrapped with AsSuccess in the same way
        /// as GetAllOrgUnitsFromCustomer.
        /// </summary>
        public async Task<Response<AssetManagementOrgUnitItemsDTO>> GetItemsFromOrgUnit(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementOrgUnitWebServiceBL>().GetItemsFromOrgUnit(request.Data);

            return Response<AssetManagementOrgUnitItemsDTO>.AsSuccess(result);
        }

        /// <summary>
        /// The BL wraps each returned array in a ResultDTO. That wrapper, not the bare DTO, is
        /// therefore the response element type, and FromBLResult carries the batch Result through.
        /// </summary>
        public async Task<Response<ResultDTO<AssetManagementMemoryArrayDTO>>> SaveAssetManagementMemoryArrays(Request<List<AssetManagementMemoryArrayDTO>> request)
        {
            Result<List<ResultDTO<AssetManagementMemoryArrayDTO>>> memoryArrayResult = await Session.GetBL<AssetManagementMemoryArrayWebServiceBL>().SaveAssetManagementMemoryArrays(request.Data);

            return Response<ResultDTO<AssetManagementMemoryArrayDTO>>.FromBLResult(memoryArrayResult);
        }

        /// <summary>
        /// Selection is driven entirely by the filter object. It is passed as-is, with no defaults
        /// or validation applied in this method.
        /// </summary>
        public async Task<Response<AssetManagementMemoryArrayDTO>> GetAssetManagementMemoryArraysByFilter(Request<AssetManagementMemoryArrayFilter> request)

        {
            Result<List<AssetManagementMemoryArrayDTO>> memoryArrayResult = await Session.GetBL<AssetManagementMemoryArrayWebServiceBL>().GetAssetManagementMemoryArraysByFilter(request.Data);

            return Response<AssetManagementMemoryArrayDTO>.FromBLResult(memoryArrayResult);
        }

        /// <summary>
        /// The BL returns a non-generic Result here, so FromResult rather than FromBLResult maps it
        /// onto the plain Response.
        /// </summary>
        public async Task<Response> DeleteAssetManagementMemoryArrayByFilter(Request<AssetManagementMemoryArrayFilter> request)
        {
            Result result = await Session.GetBL<AssetManagementMemoryArrayWebServiceBL>().DeleteAssetManagementMemoryArrayByFilter(request.Data);

            return Response.FromResult(result);
        }

        /// <summary>
        /// The request carries no Data and all SQL servers are loaded. Determine receives the
        /// result together with the failure text for this lookup.
        /// </summary>
        public async Task<Response<AssetManagementSQLServerDTO>> GetAllAssetManagementSQLServers(Request request)
        {
            var result = await Session.GetBL<AssetManagementSQLServerWebServiceBL>().GetAllAssetManagementSQLServers();

            return Response<AssetManagementSQLServerDTO>.Determine(result, "Could not get a SQLServer");
        }

        /// <summary>
        /// The same pattern applies with the int from request.Data as the single argument. Only the
        /// failure text passed to Determine differs from the unfiltered lookup.
        /// </summary>
        public async Task<Response<AssetManagementSQLServerDTO>> GetAllAssetManagementSQLServerByCustomer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementSQLServerWebServiceBL>().GetAllAssetManagementSQLServerByCustomer(request.Data);

            return Response<AssetManagementSQLServerDTO>.Determine(result, "Could not get a SQLServer for the Customer I3D");
        }

        /// <summary>
        /// Saves return a Result and go through FromBLResult, whereas the list reads use Determine,
        /// so the two kinds of endpoint report failure through different paths.
        /// </summary>
        public async Task<Response<AssetManagementSQLServerDTO>> SaveAssetManagementSQLServer(Request<AssetManagementSQLServerDTO> request)
        {
            var result = await Session.GetBL<AssetManagementSQLServerWebServiceBL>().SaveAssetManagementSQLServer(request.Data);

            return Response<AssetManagementSQLServerDTO>.FromBLResult(result);
        }

        /// <summary>
        /// The id is the only input and the non-generic Result is mapped by FromResult, matching
        /// the other id and filter deletes.
        /// </summary>
        public async Task<Response> DeleteAssetManagementSQLServerById(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementSQLServerWebServiceBL>().DeleteAssetManagementSQLServerById(request.Data);

            return Response.FromResult(result);
        }

        /// <summary>
        /// The instance endpoints mirror the server ones one level down: Determine handles the
        /// reads, FromBLResult the save and FromResult the delete.
        /// </summary>
        public async Task<Response<AssetManagementSQLInstanceDTO>> GetAllAssetManagementSQLInstances(Request request)
        {
            var result = await Session.GetBL<AssetManagementSQLInstanceWebServiceBL>().GetAllAssetManagementSQLInstances();

            return Response<AssetManagementSQLInstanceDTO>.Determine(result, "Could not get a SQLInstance");
        }

        /// <summary>
        /// The int in request.Data goes unchanged to the lookup by SQL server, and Determine gets
        /// the instance-specific failure text.
        /// </summary>
        public async Task<Response<AssetManagementSQLInstanceDTO>> GetAllAssetManagementSQLInstanceBySQLServer(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementSQLInstanceWebServiceBL>().GetAllAssetManagementSQLInstanceBySQLServer(request.Data);

            return Response<AssetManagementSQLInstanceDTO>.Determine(result, "Could not get a SQLInstance for the SQLServer I3D");
        }

        public async Task<Response<AssetManagementSQLInstanceDTO>> SaveAssetManagementSQLInstance(Request<AssetManagementSQLInstanceDTO> request)
        {
            var result = await Session.GetBL<AssetManagementSQLInstanceWebServiceBL>().SaveAssetManagementSQLInstance(request.Data);

            return Response<AssetManagementSQLInstanceDTO>.FromBLResult(result);
        }

        public async Task<Response> DeleteAssetManagementSQLInstanceById(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementSQLInstanceWebServiceBL>().DeleteAssetManagementSQLInstanceById(request.Data);

            return Response.FromResult(result);
        }

        /// <summary>
        /// The database endpoints repeat the same read-then-Determine and save-then-FromBLResult
        /// pattern as the server and instance groups.
        /// </summary>
        public async Task<Response<AssetManagementSQLDatabaseDTO>> GetAllAssetManagementSQLDatabases(Request request)
        {
            var result = await Session.GetBL<AssetManagementSQLDatabaseWebServiceBL>().GetAllAssetManagementSQLDatabases();

            return Response<AssetManagementSQLDatabaseDTO>.Determine(result, "Could not get a SQLDatabase");
        }

        /// <summary>
        /// The int in request.Data is handed directly to the lookup by SQL instance.
        /// </summary>
        public async Task<Response<AssetManagementSQLDatabaseDTO>> GetAllAssetManagementSQLDatabaseBySQLInstance(Request<int> request)
        {

            var result = await Session.GetBL<AssetManagementSQLDatabaseWebServiceBL>().GetAllAssetManagementSQLDatabaseBySQLInstance(request.Data);

            return Response<AssetManagementSQLDatabaseDTO>.Determine(result, "Could not get a SQLDatabase for the SQLInstance I3D");
        }

        public async Task<Response<AssetManagementSQLDatabaseDTO>> SaveAssetManagementSQLDatabase(Request<AssetManagementSQLDatabaseDTO> request)
        {
            var result = await Session.GetBL<AssetManagementSQLDatabaseWebServiceBL>().SaveAssetManagementSQLDatabase(request.Data);

            return Response<AssetManagementSQLDatabaseDTO>.FromBLResult(result);
        }

        /// <summary>
        /// The BL method is called as GetAssetMangementDeviceByI3D, exactly as spelled on that
        /// type, so renaming either side must keep the two in step.
        /// </summary>
        public async Task<Response<AssetManagementDeviceDTO>> GetAssetManagementDeviceByI3d(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetAssetMangementDeviceByI3D(request.Data);
            return Response<AssetManagementDeviceDTO>.Determine(result, "Could not get a application for the I3D");
        }

        /// <summary>
        /// Resolves AssetManagementDeviceBL rather than the web-service BL used by the neighbouring
        /// device endpoints, and returns DeviceCountHelper elements. The int argument is passed
        /// straight through.
        /// </summary>
        public async Task<Response<DeviceCountHelper>> GetAllAssetManagementClassifications(Request<int> request)
        {
            var result = await Session.GetBL<AssetManagementDeviceBL>().GetAllAssetManagementClassifications(request.Data);

            return Response<DeviceCountHelper>.Determine(result, "No Asset Management Device Classification found.");
        }

        /// <summary>
        /// The string in request.Data reaches the BL untouched; no trimming, casing or null
        /// handling happens in this method.
        /// </summary>
        public async Task<Response<AssetManagementDeviceDTO>> GetAllDevicesByShortName(Request<string> request)
        {
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetAllDevicesByShortName(request.Data);

            return Response<AssetManagementDeviceDTO>.Determine(result, "No Asset Management Device BY short name found.");
        }

        public async Task<Response<AssetManagementDeviceDTO>> GetAllDevicesByApplicationName(Request<string> request)
        {
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetAllDevicesByApplicationName(request.Data);
            return Response<AssetManagementDeviceDTO>.Determine(result, "Asset Management Device BY application not found.");
        }

        /// <summary>
        /// The search text is forwarded as received. Matching rules live in
        /// SearchAssetManagementDeviceBySearchText, not here.
        /// </summary>
        public async Task<Response<AssetManagementDeviceDTO>> SearchAssetManagementDevicesBySearchText(Request<string> request)
        {
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().SearchAssetManagementDeviceBySearchText(request.Data);

            return Response<AssetManagementDeviceDTO>.Determine(result, "No devices found for the search text.");
        }
        
        /// <summary>
        /// Order matters here: the caller is resolved from the ticket, the right with code 20800081
        /// is checked on user.User, and only then does the BL delete run. A caller without the
        /// right therefore gets Forbidden and the device keys are never passed on.
        /// </summary>
        public async Task<Response<ResultDTO<int>>> AssetManagementDeleteDevicesByI3Ds(Request<List<int>> request)
        {
            var user = await GetLoggedInUserByTicket(request.Ticket, true);
            var hasRight = await UserRightsExt.HasUserRight(user.User, 20800081);
            if (!hasRight)
            {
                return Response<ResultDTO<int>>.AsFailure("User hat nicht das Recht Geräte zu löschen", StatusCode.Forbidden);
            }
            // The resolved user object is handed to DeleteDevicesByI3Ds along with the keys. Each
            // outcome comes back as a ResultDTO<int>, which FromBLResult carries into the
            // response.
            Result<List<ResultDTO<int>>> result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().DeleteDevicesByI3Ds(request.Data, user);
            return Response<ResultDTO<int>>.FromBLResult(result);
        }

        /// <summary>
        /// Applications are removed by filter. The non-generic Result maps through FromResult.
        /// </summary>
        public async Task<Response> DeleteAssetManagementApplicationsByFilter(Request<AssetManagementApplicationFilter> request)
        {
            var result = await Session.GetBL<AssetManagementApplicationWebServiceBL>().DeleteAssetManagementApplicationsByFilter(request.Data);

            return Response.FromResult(result);
        }

        /// <summary>
        /// The short list is read through the filter and passed to Determine with a generic failure
        /// text.
        /// </summary>
        public async Task<Response<AssetManagementDeviceShortDTO>> GetAssetManagementDeviceShortList(Request<AssetManagementDeviceShortFilter> request)
        {
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetAssetManagementDeviceShortDtos(request.Data);

            return Response<AssetManagementDeviceShortDTO>.Determine(result, "Something went wrong!");
        }

        /// <summary>
        /// Unlike the short list above, this list goes through FromBLResult, so its outcome comes
        /// from the BL Result rather than from a failure text supplied here.
        /// </summary>
        public async Task<Response<AssetManagementDeviceWithOsDTO>> GetAssetManagementDeviceWithOsList(Request<AssetManagementDeviceWithOsFilter> request)
        {
            var result = await Session.GetBL<AssetManagementDeviceWebServiceBL>().GetAssetManagementDeviceWithOsList(request.Data);

            return Response<AssetManagementDeviceWithOsDTO>.FromBLResult(result);
        }
    }
}
