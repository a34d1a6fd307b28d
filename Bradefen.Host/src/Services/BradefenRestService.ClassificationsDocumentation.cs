/*
 * Exposes ItPlanner checklists, scheduled tasks and asset management (classifications,
 * applications, documentation files, design settings and driver depot categories) as REST
 * endpoints. Each method gets a business-logic object from Session.GetBL, passes it the request
 * data, and wraps what comes back in a Response. Plain values and lists go through AsSuccess,
 * while business-logic Result objects go through FromBLResult or FromResult. A few methods first
 * resolve the logged-in user from the request ticket. The scheduled-task reads use that user to
 * narrow the customer filter, and the design-setting saves pass the user on to the business logic.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Documentation;
using Bradefen.BusinessLogic.WebServices.ItPlanner;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.DriverDepot;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.ScheduledTask;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DocumentationDesignSettings;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ScheduledTask;
using TaldaLia.Bradefen.WebServices.RestRequests;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService : IBradefenRestService
    {
        #region ItPlanner

        /// <summary>
        /// Get ItPlanner checklists for specific link type and item
        /// </summary>
        /// <param name="request">ticket as auth</param>
        /// <returns>list of ItPlanner checklists</returns>
        public async Task<Response<RBChecklistDTO>> ItPlannerGetChecklists(Request<RBChecklistFilter> request)
        {
            // The filter in request.Data reaches the checklist business logic unchanged, and
            // whatever list it returns is wrapped as a successful response.
            IList<RBChecklistDTO> checklists = await Session.GetBL<ItPlannerChecklistWebserviceBL>().GetCheckLists(request.Data);
            return Response<RBChecklistDTO>.AsSuccess(checklists);
        }

        /// <summary>
        /// Delete ItPlanner checklist
        /// </summary>
        /// <param name="request">ticket as auth</param>
        public async Task<Response> ItPlannerDeleteChecklist(Request<RBChecklistDTO> request)
        {
            await Session.GetBL<ItPlannerChecklistWebserviceBL>()
                .DeleteChecklist(request.Data);
            return Response.AsSuccess();
        }

        /// <summary>
        /// Reads scheduled-task previews. For web-account logins the customer filter is restricted
        /// to the account's own customer before the query runs.
        /// </summary>
        public async Task<Response<StoredScheduledTaskPreviewDTO>> GetScheduledTaskPreviews(Request<StoredScheduledTaskFilter> request)
        {
            // The user is looked up from the ticket carried in the request, so the web-account
            // check below depends on who sent the request rather than on anything in the filter.
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            // Only web-account logins are narrowed; any other login keeps whatever CustomerI3Ds
            // the caller supplied.
            if (loggedInUser.IsWebAccountLogin)
            {
                // This replaces, rather than intersects, the caller's list. For example, a request
                // for customers [5, 7] from a web account whose customer is 12 becomes [12]. The
                // filter object is changed in place, so the business logic sees the rewritten
                // list. The null-forgiving operator only silences the compiler; if CustomerI3D is
                // null, .Value throws InvalidOperationException.
                request.Data.CustomerI3Ds = new List<int>() { loggedInUser.WebAccount.CustomerI3D!.Value };
            }

            // The business logic returns a Result around the list instead of a bare list, which is
            // why the response is built with FromBLResult rather than AsSuccess.
            Result<List<StoredScheduledTaskPreviewDTO>> storedScheduledTaskResult =
                await Session.GetBL<ScheduledTaskWebServiceBL>().GetScheduledTaskPreviews(request.Data);

            return Response<StoredScheduledTaskPreviewDTO>.FromBLResult(storedScheduledTaskResult);
        }

        /// <summary>
        /// Get stored scheduled task based on filter.
        /// </summary>
        public async Task<Response<StoredScheduledTaskDTO>> GetScheduledTasks(Request<StoredScheduledTaskFilter> request)
        {
            // The user is resolved the same way as in GetScheduledTaskPreviews, so both read
            // endpoints apply the same customer restriction.
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            if (loggedInUser.IsWebAccountLogin)
            {
                // Same overwrite rule as for previews: a web-account caller's CustomerI3Ds becomes
                // the single customer of its account, regardless of what was requested.
                request.Data.CustomerI3Ds = new List<int>() { loggedInUser.WebAccount.CustomerI3D!.Value };
            }

            // Returns full stored tasks rather than previews, using the same (possibly rewritten)
            // filter type.
            Result<List<StoredScheduledTaskDTO>> storedScheduledTaskResult =
                await Session.GetBL<ScheduledTaskWebServiceBL>().GetScheduledTasks(request.Data);

            return Response<StoredScheduledTaskDTO>.FromBLResult(storedScheduledTaskResult);
        }

        /// <summary>
        /// Save or update task previews
        /// </summary>
        /// <param name="request">ticket as auth</param>
        /// <returns>Error Or Success</returns>
        public async Task<Response<StoredScheduledTaskPreviewDTO>> SaveOrUpdateScheduledTaskPreviews(Request<List<StoredScheduledTaskPreviewDTO>> request)
        {

            // The whole list is handed to the business logic in one call. No user lookup or
            // customer narrowing happens on this save path.
            Result<List<StoredScheduledTaskPreviewDTO>> storedScheduledTaskResult =
                await Session.GetBL<ScheduledTaskWebServiceBL>().SaveOrUpdateScheduledTaskPreviews(request.Data);

            return Response<StoredScheduledTaskPreviewDTO>.FromBLResult(storedScheduledTaskResult);
        }

        /// <summary>
        /// Saves or updates full scheduled tasks; it mirrors SaveOrUpdateScheduledTaskPreviews but
        /// for the full DTO type.
        /// </summary>
        public async Task<Response<StoredScheduledTaskDTO>> SaveOrUpdateScheduledTasks(Request<List<StoredScheduledTaskDTO>> request)
        {
            // As with the preview save, the request list goes to the business logic as is, and its
            // Result is converted by FromBLResult.
            Result<List<StoredScheduledTaskDTO>> storedScheduledTaskResult =
                await Session.GetBL<ScheduledTaskWebServiceBL>().SaveOrUpdateScheduledTasks(request.Data);

            return Response<StoredScheduledTaskDTO>.FromBLResult(storedScheduledTaskResult);
        }

        /// <summary>
        /// Deletes scheduled tasks matching a filter and answers with the integer ids the business
        /// logic reports as deleted.
        /// </summary>
        public async Task<Response<int>> DeleteScheduledTasks(Request<StoredScheduledTaskFilter> request)
        {
            // The filter is not narrowed by customer here, unlike the scheduled-task reads above.
            Result<List<int>> deletedIds =
                await Session.GetBL<ScheduledTaskWebServiceBL>().DeleteScheduledTasks(request.Data);

            // The response element type is int because the business logic returns a Result over a
            // list of ids rather than DTOs.
            return Response<int>.FromBLResult(deletedIds);
        }

        #endregion

        #region Asset Management

        #region Asset Management Classification

        /// <summary>
        /// Lists every application classification. The request carries no data, so only its type
        /// matters for the endpoint.
        /// </summary>
        public async Task<Response<AssetManagementApplicationClassificationsDTO>> GetAllClassifications(Request request)
        {
           // The business-logic call takes no arguments, so the result does not depend on request
           // content.
           IList<AssetManagementApplicationClassificationsDTO> data = await Session.GetBL<AssetManagementApplicationClassificationWebServiceBL>()
                .GetAllClassifications();

            return Response<AssetManagementApplicationClassificationsDTO>.AsSuccess(data);
        }
        /// <summary>
        /// Links a product to a classification and returns the item the business logic hands back,
        /// not the request object.
        /// </summary>
        public async Task<Response<AssetManagementApplicationClassificationProductsDTO>> SetClassification(Request<AssetManagementApplicationClassificationProductsDTO> request)
        {
            AssetManagementApplicationClassificationProductsDTO createdItem = 
                await Session.GetBL<AssetManagementApplicationClassificationWebServiceBL>().SetClassification(request.Data);

            return Response<AssetManagementApplicationClassificationProductsDTO>.AsSuccess(createdItem);

        }
        /// <summary>
        /// Removes a product-classification link described by request.Data, and answers with
        /// success once the awaited call returns.
        /// </summary>
        public async Task<Response> RemoveClassification(Request<AssetManagementApplicationClassificationProductsDTO> request)
        {
            await Session.GetBL<AssetManagementApplicationClassificationWebServiceBL>().RemoveClassification(request.Data);
            
            return Response.AsSuccess();
        }

        /// <summary>
        /// Returns all classified products without any filter.
        /// </summary>
        public async Task<Response<AssetManagementApplicationClassificationProductsDTO>> GetAllClassifiedProducts(Request request)
        {
            IList<AssetManagementApplicationClassificationProductsDTO> data = await Session.GetBL<AssetManagementApplicationClassificationWebServiceBL>().GetAllClassifiedProducts();
            return Response<AssetManagementApplicationClassificationProductsDTO>.AsSuccess(data);
        }
        
        /// <summary>
        /// Same element type as GetAllClassifiedProducts, but request.Data narrows the result
        /// through the business logic's filter method.
        /// </summary>
        public async Task<Response<AssetManagementApplicationClassificationProductsDTO>> GetClassifiedProductsByFilter(Request<ClassifiedProductsFilter> request)
        {
            IList<AssetManagementApplicationClassificationProductsDTO> data = await Session.GetBL<AssetManagementApplicationClassificationWebServiceBL>().GetClassifiedProductsByFilter(request.Data);
            return Response<AssetManagementApplicationClassificationProductsDTO>.AsSuccess(data);
        }
        /// <summary>
        /// Uses the application business logic rather than the classification one, returning the
        /// lightweight application DTOs.
        /// </summary>
        public async Task<Response<AssetManagementApplicationLiteDTO>> GetAllApplications(Request request)
        {
            IList<AssetManagementApplicationLiteDTO> data = await Session.GetBL<AssetManagementApplicationWebServiceBL>().GetAllApplications();
            return Response<AssetManagementApplicationLiteDTO>.AsSuccess(data);
        }
        /// <summary>
        /// Creates a classification and returns the DTO produced by the business logic, which may
        /// differ from the one sent in.
        /// </summary>
        public async Task<Response<AssetManagementApplicationClassificationsDTO>> AddNewClassification(Request<AssetManagementApplicationClassificationsDTO> request)
        {
            AssetManagementApplicationClassificationsDTO data = await Session.GetBL<AssetManagementApplicationClassificationWebServiceBL>().AddNewClassification(request.Data);
            return Response<AssetManagementApplicationClassificationsDTO>.AsSuccess(data);
        }
        /// <summary>
        /// Updates a classification and returns the business logic's resulting DTO.
        /// </summary>
        public async Task<Response<AssetManagementApplicationClassificationsDTO>> UpdateClassification(Request<AssetManagementApplicationClassificationsDTO> request)
        {
            AssetManagementApplicationClassificationsDTO data = await Session.GetBL<AssetManagementApplicationClassificationWebServiceBL>().UpdateClassification(request.Data);
            return Response<AssetManagementApplicationClassificationsDTO>.AsSuccess(data);
        }
        /// <summary>
        /// Deletes a classification described by request.Data; the response carries no data.
        /// </summary>
        public async Task<Response> DeleteClassifiaction(Request<AssetManagementApplicationClassificationsDTO> request)
        {
            await Session.GetBL<AssetManagementApplicationClassificationWebServiceBL>().DeleteClassifiaction(request.Data);
            return Response.AsSuccess();
        }

        #endregion

        #region Asset Management Application

        /// <summary>
        /// Get all asset management applications
        /// </summary>
        /// <returns>List of asset management applications</returns>
        public async Task<Response<AssetManagementApplicationMediumDTO>> AssetManagementGetAllApplicationsMediumDistinct(Request request)
        {
            // This business-logic call wraps its list in a Result, so FromBLResult is used here
            // instead of AsSuccess, unlike the other application query above.
            Result<List<AssetManagementApplicationMediumDTO>> applications =
                await Session.GetBL<AssetManagementApplicationWebServiceBL>().GetAllApplicationsMediumDistinct();

            return Response<AssetManagementApplicationMediumDTO>.FromBLResult(applications);
        }

        #endregion

        #region Asset Management Documentation

        /// <summary>
        /// request.Data is the integer passed to the business logic to pick the documentation file,
        /// and the file's raw bytes become the response data.
        /// </summary>
        public async Task<Response<byte[]>> GetAssetManagementDocumentationFileContent(Request<int> request)
        {
            byte[] documentFileContent = await Session.GetBL<AssetManagementDocumentationWebServiceBL>()
                .GetDocumentationFileContent(request.Data);
            
            return Response<byte[]>.AsSuccess(documentFileContent);
        }

        public async Task<Response> SaveAssetManagementDocumentationFileContent(Request<SaveAssetManagementDocumentationFileContentRequest> request)
        {
            // The request DTO is unpacked into its FileI3D and Content, which are passed as
            // separate arguments to the save call.
            await Session.GetBL<AssetManagementDocumentationWebServiceBL>()
                .SaveDocumentationFileContent(request.Data.FileI3D, request.Data.Content);
            
            return Response.AsSuccess();
        }

        /// <summary>
        /// Like the file-content read, but the integer selects a documentation version, and that
        /// version's bytes are returned.
        /// </summary>
        public async Task<Response<byte[]>> GetAssetManagementDocumentationVersionContent(Request<int> request)
        {
            byte[] documentVersionContent = await Session.GetBL<AssetManagementDocumentationWebServiceBL>()
                .GetDocumentationVersionContent(request.Data);
            
            return Response<byte[]>.AsSuccess(documentVersionContent);
        }

        public async Task<Response<DocumentationPagesTableStyleDTO>> GetAssetManagementDocumentationDesignSettingsTableObjectsByFilter(Request<DocumentationPagesTableStyleFilter> request)
        {
            // Table-style design settings are read through the documentation template business
            // logic using the caller's filter.
            List<DocumentationPagesTableStyleDTO> designSettingTableOjects = await Session.GetBL<AssetManagementDocumentationTemplateWebServiceBL>()
                .GetAssetManagementDocumentationDesignSettingsTableObjectsByFilter(request.Data);

            return Response<DocumentationPagesTableStyleDTO>.AsSuccess(designSettingTableOjects);
        }

        public async Task<Response<DocumentationPagesTableStyleDTO>> SaveOrUpdateDocumentationDesignSettingsTable(Request<List<DocumentationPagesTableStyleDTO>> request)
        {
            // The user is resolved before saving so that loggedInUser.User can be passed along
            // with the table-style list to the business logic.
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            // The list returned by the business logic, not the request list, is what the caller
            // receives.
            List<DocumentationPagesTableStyleDTO> designSettingTableOjects = await Session
                .GetBL<AssetManagementDocumentationTemplateWebServiceBL>()
                .SaveOrUpdateDocumentationDesignSettingsTable(request.Data, loggedInUser.User);

            return Response<DocumentationPagesTableStyleDTO>.AsSuccess(designSettingTableOjects);
        }

        public async Task<Response> DeleteAssetManagementDocumentationDesignSettingsTableObjectsByFilter(Request<DocumentationPagesTableStyleFilter> request)
        {
            // Deletes table-style settings matching the filter; nothing is returned beyond
            // success.
            await Session.GetBL<AssetManagementDocumentationTemplateWebServiceBL>()
                .DeleteAssetManagementDocumentationDesignSettingsTableObjectsByFilter(request.Data);

            return Response.AsSuccess();
        }

        public async Task<Response<DocumentationPagesHeaderStyleDTO>> GetAssetManagementDocumentationDesignHeaderObjectsByFilter(Request<DocumentationPagesHeaderStyleFilter> request)
        {
            // Header-style counterpart of the table-style read, served by the same template
            // business logic.
            List<DocumentationPagesHeaderStyleDTO> designSettingTableOjects = await Session.GetBL<AssetManagementDocumentationTemplateWebServiceBL>()
                .GetAssetManagementDocumentationDesignHeaderObjectsByFilter(request.Data);

            return Response<DocumentationPagesHeaderStyleDTO>.AsSuccess(designSettingTableOjects);
        }

        public async Task<Response<DocumentationPagesHeaderStyleDTO>> SaveOrUpdateAssetManagementDocumentationDesignHeaderObjects(Request<List<DocumentationPagesHeaderStyleDTO>> request)
        {
            // The user is resolved again so the header-style save can receive loggedInUser.User,
            // following the same pattern as the table-style save.
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            List<DocumentationPagesHeaderStyleDTO> designSettingTableOjects = await Session
                .GetBL<AssetManagementDocumentationTemplateWebServiceBL>()
                .SaveOrUpdateAssetManagementDocumentationDesignHeaderObjects(request.Data, loggedInUser.User);

            return Response<DocumentationPagesHeaderStyleDTO>.AsSuccess(designSettingTableOjects);
        }

        public async Task<Response> DeleteAssetManagementDocumentationDesignHeaderObjectsByFilter(Request<DocumentationPagesHeaderStyleFilter> request)
        {
            // Deletes header-style settings matching the filter.
            await Session.GetBL<AssetManagementDocumentationTemplateWebServiceBL>()
                .DeleteAssetManagementDocumentationDesignHeaderObjectsByFilter(request.Data);

            return Response.AsSuccess();
        }

        public async Task<Response<DocumentationPagesStylesDTO>> GetDocumentationPageStylesByFilter(Request<DocumentationPagesStylesFilter> request)
        {
            // Page styles come from a separate business-logic class from the table and header
            // styles.
            List<DocumentationPagesStylesDTO> designSettingTableOjects = await Session.GetBL<DocumentationPagesStylesWebservieceBL>()
                .GetDocumentationPageStylesByFilter(request.Data);

            return Response<DocumentationPagesStylesDTO>.AsSuccess(designSettingTableOjects);
        }

        public async Task<Response<DocumentationPagesStylesDTO>> SaveOrUpdateDocumentationPagesStyles(Request<DocumentationPagesStylesDTO> request)
        {
            // A single page-style DTO is saved together with the resolved user, and the saved DTO
            // is returned.
            LoggedInUser loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            DocumentationPagesStylesDTO documentationPagesStyles = await Session.GetBL<DocumentationPagesStylesWebservieceBL>()
                .SaveOrUpdateDocumentationPagesStyles(request.Data, loggedInUser.User);

            return Response<DocumentationPagesStylesDTO>.AsSuccess(documentationPagesStyles);
        }

        public async Task<Response> DeleteDocumentationPagesStylesByFilter(Request<DocumentationPagesStylesFilter> request)
        {
            // Deletes page styles matching the filter.
            await Session.GetBL<DocumentationPagesStylesWebservieceBL>()
                .DeleteDocumentationPagesStylesByFilter(request.Data);

            return Response.AsSuccess();
        }

        #endregion

        #region Asset Management Driver Depot

        public async Task<Response> AssetManagementDeleteDriverDepotDriverCategoriesByFilter(Request<DriverDepotDriverCategoryFilter> request)
        {
            // The delete returns a non-generic Result, which is turned into the response by
            // Response.FromResult rather than a plain success.
            Result result = await Session.GetBL<DriverDepotDriverCategoryWebServiceBL>()
                .DeleteDriverDepotDriverCategoriesByFilter(request.Data);

            return Response.FromResult(result);
        }

        #endregion

        #endregion
    }
}
