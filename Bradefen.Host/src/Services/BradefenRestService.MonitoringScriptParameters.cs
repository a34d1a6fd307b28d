/*
 * Exposes the REST endpoints for monitoring script parameters, parameter values and return
 * parameters, plus the script-management activity feed, as part of the partial
 * BradefenRestService. Most methods take request.Data, pass it to a business-logic object from
 * Session.GetBL, and wrap the result in a success Response. The ...ByMonitoringToken endpoints
 * first resolve the user from the request ticket and reject any login that is not a
 * monitoring-token login. They then read the device I3D from that token, so the device scope comes
 * from the authentication and not from the caller's filter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.CustomCategory;
using Bradefen.BusinessLogic.WebServices.DocuBoard.MonScripts;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.ActivityFeed;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.CustomCategory;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, System.IDisposable
    {
        public async Task<Response<MonActivityFeedSaveRequestDTO>> SaveSkriptVerwaltungActivityFeed(Request<MonActivityFeedSaveRequestDTO> request)
        {
            // The user resolved from the ticket goes to the business logic together with the feed
            // data.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            var result = await Session.GetBL<MonActivityFeedWebServiceBL>().SaveSkriptVerwaltungActivityFeed(request.Data, loggedInUser);

            return Response<MonActivityFeedSaveRequestDTO>.AsSuccess(result);
        }

        /// <summary>
        /// No user is resolved here; the filter is handed straight to the business logic, and an
        /// empty success Response is returned once the delete completes.
        /// </summary>
        public async Task<Response> DeleteFeedsByFilter(Request<MonActivityFeedFilter> request)
        {
            await Session.GetBL<MonActivityFeedWebServiceBL>().DeleteFeedsByFilter(request.Data);

            return Response.AsSuccess();
        }

        public async Task<Response<int>> GetCurrentUsersI3D(Request request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            // Returns the I3D of the Employee linked to the logged-in user, not an identifier of
            // the user record itself.
            return Response<int>.AsSuccess(loggedInUser.User.Employee.I3D);
        }

        public async Task<Response<MonScriptParameterDTO>> GetScriptParametersByFilter(Request<MonScriptParameterFilter> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().GetScriptParametersByFilter(request.Data);

            return Response<MonScriptParameterDTO>.AsSuccess(result);
        }

        /// <summary>
        /// The caller supplies the full resolved filter, including its ObjectI3D; the
        /// monitoring-token variant below builds that filter itself.
        /// </summary>
        public async Task<Response<MonScriptParameterDTO>> GetScriptParametersByFilterResolved(Request<MonScriptParameterResolvedFilter> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().GetScriptParametersByFilterResolved(request.Data);

            return Response<MonScriptParameterDTO>.AsSuccess(result);
        }

        public async Task<Response<MonScriptParameterDTO>> GetScriptParametersByFilterResolvedByMonitoringToken(Request<MonScriptParameterFilter> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            // Ticket logins of any other kind get a failure Response here, before any device
            // lookup or data access.
            if (!loggedInUser.IsMonitoringTokenLogin)
            {
                return Response<MonScriptParameterDTO>.AsFailure("This endpoint is only available for monitoring token authentication");
            }

            // The device I3D can be null, as the HasValue check further down shows. This method
            // passes it on into the filter without checking it.
            var deviceI3D = await GetDeviceI3DFromMonitoringToken(loggedInUser);

            // Wraps the caller's plain filter and pins ObjectI3D to the token's device, so the
            // caller cannot pick which object is resolved.
            var data = new MonScriptParameterResolvedFilter
            {
                MonScriptParameterFilter = request.Data,
                ObjectI3D = deviceI3D
            };

            var result = await Session.GetBL<MonScriptsWebServiceBL>().GetScriptParametersByFilterResolved(data);

            return Response<MonScriptParameterDTO>.AsSuccess(result);
        }

        public async Task<Response<CustomCategoryResolvedValueDTO>> ResolveCustomCategoryColumnsByMonitoringToken(Request<List<int>> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            if (!loggedInUser.IsMonitoringTokenLogin)
            {
                return Response<CustomCategoryResolvedValueDTO>.AsFailure("This endpoint is only available for monitoring token authentication");
            }

            var deviceI3D = await GetDeviceI3DFromMonitoringToken(loggedInUser);
            // A missing device, a null column list or an empty column list all give a successful
            // empty list rather than a failure.
            if (!deviceI3D.HasValue || request.Data == null || !request.Data.Any())
            {
                return Response<CustomCategoryResolvedValueDTO>.AsSuccess(new List<CustomCategoryResolvedValueDTO>());
            }

            var processingService = Session.GetBL<ScriptCustomCategoryProcessingService>();

            // First expands the device into the object I3Ds that custom-category data may hang on.
            // Then fetches only the columns and data rows for the requested column I3Ds.
            var deviceObjects = await processingService.ResolveObjectI3Ds(deviceI3D.Value);
            var processingData = await processingService.FetchCustomCategoryData(deviceObjects, request.Data);

            // Output order follows request.Data. Requested I3Ds with no matching column are
            // dropped, and a repeated I3D yields a repeated entry. The value is taken from the
            // data row if there is one, falling back to the column's DefaultValue and then to an
            // empty string. For example, with no row and default "5" the value is "5", and with a
            // row whose Value is null and no default it is "". Integer, Text and Decimal map to
            // Integer, Text and Double. Any other DataKind throws NotSupportedException and fails
            // the whole request instead of skipping that column.
            var result = request.Data
                .Select(columnI3D => (columnI3D, column: processingData.CustomCategoryColumns.FirstOrDefault(c => c.I3D == columnI3D)))
                .Where(b => b.column != null)
                .Select(b => (b, customData: processingData.CustomCategoryDatas.FirstOrDefault(c => c.I3D == b.column.I3D)))
                .Select(b => (b, value: b.customData == null ? (b.b.column.DefaultValue ?? string.Empty) : (b.customData.Value ?? b.b.column.DefaultValue ?? string.Empty)))
                .Select(b => (b, valueType: b.b.b.column.DataKind switch
                {
                    Interfaces.CustomCategory.AssetManagementCustomCategoryFieldType.Integer => MonScriptParameterValueType.Integer,
                    Interfaces.CustomCategory.AssetManagementCustomCategoryFieldType.Text => MonScriptParameterValueType.Text,
                    Interfaces.CustomCategory.AssetManagementCustomCategoryFieldType.Decimal => MonScriptParameterValueType.Double,
                    _ => throw new System.NotSupportedException($"Type {b.b.b.column.DataKind} is not supported for MonScriptParameters")
                }))
                .Select(b => new CustomCategoryResolvedValueDTO
                {
                    ColumnI3D = b.b.b.b.columnI3D,
                    Value = b.b.value,
                    ValueType = b.valueType
                })
                .ToList();

            return Response<CustomCategoryResolvedValueDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Saves or updates the whole list through the business logic and returns whatever it hands
        /// back.
        /// </summary>
        public async Task<Response<MonScriptParameterDTO>> SaveOrUpdateScriptParameters(Request<List<MonScriptParameterDTO>> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().SaveOrUpdateScriptParameters(request.Data);

            return Response<MonScriptParameterDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Removes the parameters matched by the filter and returns an empty success Response.
        /// </summary>
        public async Task<Response> DeleteScriptParameters(Request<MonScriptParameterFilter> request)
        {
            await Session.GetBL<MonScriptsWebServiceBL>().DeleteScriptParameters(request.Data);

            return Response.AsSuccess();
        }

        /// <summary>
        /// Reads parameter values by filter through the same business-logic object used for the
        /// parameters.
        /// </summary>
        public async Task<Response<MonScriptParameterValueDTO>> GetScriptParameterValuesByFilter(Request<MonScriptParameterValueFilter> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().GetScriptParameterValuesByFilter(request.Data);

            return Response<MonScriptParameterValueDTO>.AsSuccess(result);
        }

        public async Task<Response<MonScriptParameterValueDTO>> SaveOrUpdateScriptParameterValues(Request<List<MonScriptParameterValueDTO>> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().SaveOrUpdateScriptParameterValues(request.Data);

            return Response<MonScriptParameterValueDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Removes the parameter values matched by the filter and returns an empty success
        /// Response.
        /// </summary>
        public async Task<Response> DeleteScriptParameterValues(Request<MonScriptParameterValueFilter> request)
        {
            await Session.GetBL<MonScriptsWebServiceBL>().DeleteScriptParameterValues(request.Data);

            return Response.AsSuccess();
        }

        public async Task<Response<MonScriptReturnParameterDTO>> GetScriptReturnParametersByFilter(Request<MonScriptReturnParameterFilter> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().GetScriptReturnParametersByFilter(request.Data);

            return Response<MonScriptReturnParameterDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Uses the same token check and device lookup as the parameter endpoint above. Instead of
        /// building a new filter, it writes the device into the caller's filter.
        /// </summary>
        public async Task<Response<MonScriptReturnParameterDTO>> GetScriptReturnParametersByFilterResolvedByMonitoringToken(Request<MonScriptReturnParameterFilter> request)
        {
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            if (!loggedInUser.IsMonitoringTokenLogin)
            {
                return Response<MonScriptReturnParameterDTO>.AsFailure("This endpoint is only available for monitoring token authentication");
            }

            var deviceI3D = await GetDeviceI3DFromMonitoringToken(loggedInUser);

            // Overwrites any ObjectI3D sent by the caller, possibly with null, and mutates the
            // incoming request object in place.
            request.Data.ObjectI3D = deviceI3D;

            var result = await Session.GetBL<MonScriptsWebServiceBL>().GetScriptReturnParametersByFilter(request.Data);

            return Response<MonScriptReturnParameterDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Saves or updates the whole list of return parameters and returns what the business logic
        /// gives back.
        /// </summary>
        public async Task<Response<MonScriptReturnParameterDTO>> SaveOrUpdateScriptReturnParameters(Request<List<MonScriptReturnParameterDTO>> request)
        {
            var result = await Session.GetBL<MonScriptsWebServiceBL>().SaveOrUpdateScriptReturnParameters(request.Data);

            return Response<MonScriptReturnParameterDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Removes the return parameters matched by the filter and returns an empty success
        /// Response.
        /// </summary>
        public async Task<Response> DeleteScriptReturnParameters(Request<MonScriptReturnParameterFilter> request)
        {
            await Session.GetBL<MonScriptsWebServiceBL>().DeleteScriptReturnParameters(request.Data);

            return Response.AsSuccess();
        }
    }
}
