/*
 * Exposes server rack, user password and Windows update operations as async service endpoints that
 * each delegate to a business-logic object taken from Session.GetBL<T>(). Each method takes the
 * payload from request.Data, or nothing for the parameterless calls, and awaits a single
 * business-logic call. It then converts that call's result into a Response with one of three
 * helpers: Response.FromResult for deletes and the password change,
 * Response<T>.FromBLResult<List<T>> for list results, and Response<T>.AsSuccess for the policy
 * assignments. ChangePassword is the one method that must resolve the logged-in user from the
 * request ticket before it can call its business logic.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.WindowsUpdates;
using Bradefen.BusinessLogic.WebServices.ServerRack;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.Device;
using Bradefen.Interfaces.ServerRack;
using TaldaLia.Bradefen.WebServices.Entities.ServerRack;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.WindowsUpdates;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService, IDisposable
    {
        #region Test

        /// <summary>
        /// Passes the filter object unchanged to the manufacturer business logic, and
        /// Response.FromResult converts the delete outcome into a response without a typed payload.
        /// </summary>
        public async Task<Response> DeleteServerRackTreeManufacturerByFilter(Request<ServerRackTreeManufacturerFilter> filter)
        {
            var result = await Session.GetBL<ServerRackTreeManufacturerWebServiceBL>().DeleteServerRackTreeManufacturerByFilter(filter.Data);
            return Response.FromResult(result);
        }

    
        /// <summary>
        /// Saves a whole list of templates in one call; FromBLResult is given
        /// List&lt;ServerRackTreeTemplateDTO&gt; as its type argument so the list result maps onto
        /// a Response typed by the single DTO.
        /// </summary>
        public async Task<Response<ServerRackTreeTemplateDTO>> SaveOrUpdateServerRackTreeTemplates(Request<List<ServerRackTreeTemplateDTO>> request)
        {
            var result = await Session.GetBL<ServerRackTreeTemplateWebServiceBL>().SaveOrUpdateServerRackTreeTemplates(request.Data);
            return Response<ServerRackTreeTemplateDTO>.FromBLResult<List<ServerRackTreeTemplateDTO>>(result);
        }

        /// <summary>
        /// Reads templates matching the filter, and the returned list goes through the same
        /// FromBLResult conversion as the save method.
        /// </summary>
        public async Task<Response<ServerRackTreeTemplateDTO>> GetServerRackTreeTemplates(Request<ServerRackTreeTemplateFilter> request)
        {
            var result = await Session.GetBL<ServerRackTreeTemplateWebServiceBL>().GetServerRackTreeTemplates(request.Data);
            return Response<ServerRackTreeTemplateDTO>.FromBLResult<List<ServerRackTreeTemplateDTO>>(result);
        }

        /// <summary>
        /// Delete counterpart of the template query: it uses the same filter type but returns only
        /// the outcome through Response.FromResult.
        /// </summary>
        public async Task<Response> DeleteServerRackTreeTemplatesByFilter(Request<ServerRackTreeTemplateFilter> request)
        {
            var result = await Session.GetBL<ServerRackTreeTemplateWebServiceBL>().DeleteServerRackTreeTemplatesByFilter(request.Data);
            return Response.FromResult(result);
        }


        /// <summary>
        /// Forwards the list of device images to SaverOrUpdateDeviceImages and wraps the returned
        /// list with FromBLResult.
        /// </summary>
        public async Task<Response<ServerRackDeviceImageDTO>> SaveOrUpdateServerRackDeviceImages(Request<List<ServerRackDeviceImageDTO>> request)
        {
            var result = await Session.GetBL<ServerRackDeviceImageWebServiceBL>().SaverOrUpdateDeviceImages(request.Data);
            return Response<ServerRackDeviceImageDTO>.FromBLResult<List<ServerRackDeviceImageDTO>>(result);
        }

        /// <summary>
        /// Queries device images by filter; here the business-logic method is GetDeviceImages, not
        /// one named after the endpoint.
        /// </summary>
        public async Task<Response<ServerRackDeviceImageDTO>> GetServerRackDeviceImages(Request<ServerRackDeviceImageFilter> request)
        {
            var result = await Session.GetBL<ServerRackDeviceImageWebServiceBL>().GetDeviceImages(request.Data);
            return Response<ServerRackDeviceImageDTO>.FromBLResult<List<ServerRackDeviceImageDTO>>(result);
        }

        /// <summary>
        /// Unlike the other deletes in this class, this one takes a plain list of integers rather
        /// than a filter object, and hands it directly to DeleteDeviceImages.
        /// </summary>
        public async Task<Response> DeleteServerRackDeviceImages(Request<List<int>> request)
        {
            var result = await Session.GetBL<ServerRackDeviceImageWebServiceBL>().DeleteDeviceImages(request.Data);
            return Response.FromResult(result);
        }
            
        
        /// <summary>
        /// Order matters here: the user is resolved from request.Ticket first because the
        /// business-logic call needs user.User, and the string in request.Data is passed alongside
        /// it.
        /// </summary>
        public async Task<Response> ChangePassword(Request<string> request)
        {
            var user = await GetLoggedInUserByTicket(request.Ticket, true);
            var result = await Session.GetBL<UsersWebServiceBL>().ChangePassword(user.User, request.Data);

            return Response.FromResult(result);
        }

        #endregion
        #region NAble - WindowsUpdates

        /// <summary>
        /// Windows update queries take an AssetManagementWindowsUpdateFilter, and the list result
        /// is wrapped with FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateDTO>> GetWindowsUpdatesByFilter(Request<AssetManagementWindowsUpdateFilter> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateWebServiceBL>().GetWindowsUpdatesByFilter(request.Data);
            return Response<AssetManagementWindowsUpdateDTO>.FromBLResult<List<AssetManagementWindowsUpdateDTO>>(result);
        }

        /// <summary>
        /// Reads no data from the request and wraps the result with AsSuccess rather than
        /// FromBLResult, so no business-logic result conversion happens on this path.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdatePolicyAssignmentInformationDTO>> GetAllPolicyAssignments(Request request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateWebServiceBL>().GetAllPolicyAssignments();
            return Response<AssetManagementWindowsUpdatePolicyAssignmentInformationDTO>.AsSuccess(result);
        }

        /// <summary>
        /// Takes no input from the request; the business logic returns updates distinct by Guid as
        /// AssetManagementWindowsUpdateWithKBArticleI3DDTO items, wrapped with FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateWithKBArticleI3DDTO>> GetAssetManagementWindowsUpdatesDistinctByGuid(Request request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateWebServiceBL>().GetAssetManagementWindowsUpdatesDistinctByGuid();
            return Response<AssetManagementWindowsUpdateWithKBArticleI3DDTO>.FromBLResult<List<AssetManagementWindowsUpdateWithKBArticleI3DDTO>>(result);
        }

        /// <summary>
        /// Also parameterless, and returns Guid/device pairs as a list of
        /// AssetManagementWindowsUpdateGuidWithDeviceI3D, which is not a DTO-suffixed type, through
        /// FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateGuidWithDeviceI3D>> GetAssetManagementWindowsUpdatesGuidsWithDeviceI3D(Request request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateWebServiceBL>().GetAssetManagementWindowsUpdatesGuidsWithDeviceI3D();
            return Response<AssetManagementWindowsUpdateGuidWithDeviceI3D>.FromBLResult<List<AssetManagementWindowsUpdateGuidWithDeviceI3D>>(result);
        }

        /// <summary>
        /// Sends the full list of updates in one business-logic call; the response carries the list
        /// that comes back from it.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateDTO>> SaveOrUpdateWindowsUpdates(Request<List<AssetManagementWindowsUpdateDTO>> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateWebServiceBL>().SaveOrUpdateWindowsUpdates(request.Data);
            return Response<AssetManagementWindowsUpdateDTO>.FromBLResult<List<AssetManagementWindowsUpdateDTO>>(result);
        }

        /// <summary>
        /// Uses the same filter type as GetWindowsUpdatesByFilter but returns only the outcome via
        /// Response.FromResult.
        /// </summary>
        public async Task<Response> DeleteWindowsUpdatesByFilter(Request<AssetManagementWindowsUpdateFilter> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateWebServiceBL>().DeleteWindowsUpdatesByFilter(request.Data);
            return Response.FromResult(result);
        }

        /// <summary>
        /// KB article queries go to a separate business-logic class,
        /// AssetManagementWindowsUpdateKBArticleWebServiceBL, rather than the update class used
        /// above.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateKBArticleDTO>> GetKBArticlesByFilter(Request<AssetManagementWindowsUpdateKBArticleFilter> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateKBArticleWebServiceBL>().GetKBArticlesByFilter(request.Data);
            return Response<AssetManagementWindowsUpdateKBArticleDTO>.FromBLResult<List<AssetManagementWindowsUpdateKBArticleDTO>>(result);
        }

        /// <summary>
        /// Saves KB articles as a list and returns the list result through FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateKBArticleDTO>> SaveOrUpdateKBArticles(Request<List<AssetManagementWindowsUpdateKBArticleDTO>> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateKBArticleWebServiceBL>().SaveOrUpdateKBArticles(request.Data);
            return Response<AssetManagementWindowsUpdateKBArticleDTO>.FromBLResult<List<AssetManagementWindowsUpdateKBArticleDTO>>(result);
        }

        /// <summary>
        /// Deletes KB articles matching the filter, and only the outcome is returned.
        /// </summary>
        public async Task<Response> DeleteKBArticlesByFilter(Request<AssetManagementWindowsUpdateKBArticleFilter> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateKBArticleWebServiceBL>().DeleteKBArticlesByFilter(request.Data);
            return Response.FromResult(result);
        }

        /// <summary>
        /// Category operations use AssetManagementWindowsUpdateCategoryWebServiceBL, filtered by
        /// AssetManagementWindowsUpdateCategoryFilter.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateCategoryDTO>> GetWindowsUpdateCategoriesByFilter(Request<AssetManagementWindowsUpdateCategoryFilter> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateCategoryWebServiceBL>().GetWindowsUpdateCategoriesByFilter(request.Data);
            return Response<AssetManagementWindowsUpdateCategoryDTO>.FromBLResult<List<AssetManagementWindowsUpdateCategoryDTO>>(result);
        }

        /// <summary>
        /// Takes the same list type as the MsrcSererity variant below but calls
        /// SaveOrUpdateWindowsUpdateCategories.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateCategoryDTO>> SaveOrUpdateWindowsUpdateCategories(Request<List<AssetManagementWindowsUpdateCategoryDTO>> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateCategoryWebServiceBL>().SaveOrUpdateWindowsUpdateCategories(request.Data);
            return Response<AssetManagementWindowsUpdateCategoryDTO>.FromBLResult<List<AssetManagementWindowsUpdateCategoryDTO>>(result);
        }
        /// <summary>
        /// Takes the same category DTO list as the method above but calls the separate
        /// business-logic method SaveOrUpdateWindowsUpdateCategoriesMsrcSererity, so the two
        /// endpoints can differ in what they persist.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateCategoryDTO>> SaveOrUpdateWindowsUpdateCategoriesMsrcSererity(Request<List<AssetManagementWindowsUpdateCategoryDTO>> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateCategoryWebServiceBL>().SaveOrUpdateWindowsUpdateCategoriesMsrcSererity(request.Data);
            return Response<AssetManagementWindowsUpdateCategoryDTO>.FromBLResult<List<AssetManagementWindowsUpdateCategoryDTO>>(result);
        }

        /// <summary>
        /// Deletes categories matching the filter; the response carries no payload.
        /// </summary>
        public async Task<Response> DeleteWindowsUpdateCategoriesByFilter(Request<AssetManagementWindowsUpdateCategoryFilter> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateCategoryWebServiceBL>().DeleteWindowsUpdateCategoriesByFilter(request.Data);
            return Response.FromResult(result);
        }

        /// <summary>
        /// Categories-to-update have their own business-logic class and filter type, separate from
        /// the category endpoints.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateCategoriesToUpdateDTO>> GetCategoriesToUpdateByFilter(Request<AssetManagementWindowsUpdateCategoriesToUpdateFilter> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateCategoriesToUpdateWebServiceBL>().GetCategoriesToUpdateByFilter(request.Data);
            return Response<AssetManagementWindowsUpdateCategoriesToUpdateDTO>.FromBLResult<List<AssetManagementWindowsUpdateCategoriesToUpdateDTO>>(result);
        }

        /// <summary>
        /// Saves the categories-to-update list and returns the list result through FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateCategoriesToUpdateDTO>> SaveOrUpdateCategoriesToUpdate(Request<List<AssetManagementWindowsUpdateCategoriesToUpdateDTO>> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateCategoriesToUpdateWebServiceBL>().SaveOrUpdateCategoriesToUpdate(request.Data);
            return Response<AssetManagementWindowsUpdateCategoriesToUpdateDTO>.FromBLResult<List<AssetManagementWindowsUpdateCategoriesToUpdateDTO>>(result);
        }

        /// <summary>
        /// Deletes categories-to-update entries by filter and returns the outcome only.
        /// </summary>
        public async Task<Response> DeleteCategoriesToUpdateByFilter(Request<AssetManagementWindowsUpdateCategoriesToUpdateFilter> request)
        {
            var result = await Session.GetBL<AssetManagementWindowsUpdateCategoriesToUpdateWebServiceBL>().DeleteCategoriesToUpdateByFilter(request.Data);
            return Response.FromResult(result);
        }

        /// <summary>
        /// Uses AssetManagementWindowsUpdateSpecialProductSettingsWebserviceBL, with lowercase
        /// "service", which is a different class name from the "WebService" pattern used elsewhere,
        /// together with the WindowsUpdateSpecialProductSettingsFilter type.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateSpecialProductSettingsDTO>> GetAssetManagementWindowsUpdateSpecialProductSettingsByFilter(Request<WindowsUpdateSpecialProductSettingsFilter> request)
        {
          
                // Any exception from the business-logic call propagates out of the endpoint, since
                // no handling surrounds the call.
                var result = await Session.GetBL<AssetManagementWindowsUpdateSpecialProductSettingsWebserviceBL>().GetAssetManagementWindowsUpdateSpecialProductSettingsByFilter(request.Data);

                return Response<AssetManagementWindowsUpdateSpecialProductSettingsDTO>.FromBLResult<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>(result);
            
        }

        /// <summary>
        /// Saves the special product settings list through the same business-logic class as the
        /// query above and wraps the returned list with FromBLResult.
        /// </summary>
        public async Task<Response<AssetManagementWindowsUpdateSpecialProductSettingsDTO>> SaveOrUpdateAssetManagementWindowsUpdateSpecialProductSettings(Request<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>> request)
        {
            
                var result = await Session.GetBL<AssetManagementWindowsUpdateSpecialProductSettingsWebserviceBL>().SaveOrUpdateAssetManagementWindowsUpdateSpecialProductSettings(request.Data);
                return Response<AssetManagementWindowsUpdateSpecialProductSettingsDTO>.FromBLResult<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>>(result);
            
        }
        #endregion
    }
}
