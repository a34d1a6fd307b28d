/*
 * Exposes the IT planner operations of the partial REST service as thin async endpoints that
 * forward each request's payload to a business-logic object and wrap what comes back. Every method
 * resolves its business-logic object from Session with GetBL on each call, awaits one call on it
 * and converts the outcome into a Response. Plain Response.FromResult is used where only success
 * or failure is returned, and Response<T>.FromBLResult where an entity is returned, with one
 * exception at the end. The endpoints share no state beyond Session, and none depends on another
 * being called first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.ItPlanner;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ChecklistArea;
using Bradefen.Interfaces.ItPlaner;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner;
using TaldaLia.Bradefen.WebServices.Entities.ItPlanner.Work;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.RestRequests.ItPlanner;
using TaldaLia.Bradefen.WebServices.RestRequests.ItPlanner.SaveCalculation;

namespace Bradefen.Host.Services
{
    public partial class BradefenRestService
    {
        #region Checklist Workplan

        #region GETs

        /// <summary>
        /// Only workplan endpoint that identifies the caller: the ticket from the request is
        /// resolved to a user, who is passed to the query together with the filter.
        /// </summary>
        public async Task<Response<RBChecklistWorkplanDTO>> ItPlannerGetChecklistWorkplansByFilter(
            Request<RBChecklistWorkplanFilter> request)
        {
            var bl = Session.GetBL<ChecklistWorkplanWebServiceBL>();
            var filter = request.Data;
            // The user lookup is awaited before the query runs, so the query never starts without
            // the resolved user; the meaning of the true flag is defined by
            // GetLoggedInUserByTicket.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            var result = await bl.GetChecklistWorkplansByFilter(filter, loggedInUser);

            // FromBLResult builds the typed response from the business-logic result, so whatever
            // that result carries reaches the client through this wrapper rather than being
            // inspected here.
            return Response<RBChecklistWorkplanDTO>.FromBLResult(result);
        }

        public async Task<Response<RBChecklistWorkplanAssignmentObjectsDTO>>
            ItPlannerGetChecklistWorkplanAssignmentObjects(Request<RBChecklistWorkplanAssignmentObjectFilter> request)
        {
            // Unlike the filtered workplan query, this lookup receives only the filter and no
            // user, so any caller-based restriction has to come from the filter contents.
            var result = await Session.GetBL<ChecklistWorkplanWebServiceBL>()
                .GetChecklistWorkplanAssignmentObjects(request.Data);

            return Response<RBChecklistWorkplanAssignmentObjectsDTO>.FromBLResult(result);
        }

        #endregion

        #region DELETEs

        /// <summary>
        /// Takes a list of identifiers and deletes them in one business-logic call, so a single
        /// response covers the whole batch.
        /// </summary>
        public async Task<Response> ItPlannerDeleteAssignmentsByI3D(Request<IList<int>> request)
        {
            var result = await Session.GetBL<ChecklistWorkplanWebServiceBL>().DeleteAssignmentsByI3D(request.Data);
            return Response.FromResult(result);
        }

        #endregion

        #region POSTs

        /// <summary>
        /// The request carries a list of assignment DTOs, while the response is typed on a single
        /// RBChecklistWorkplanAssignmentObjectsDTO; how many items it holds is decided by the
        /// business-logic result.
        /// </summary>
        public async Task<Response<RBChecklistWorkplanAssignmentObjectsDTO>> ItPlannerSaveOrUpdateChecklistWorkplanAssignmentObjects(Request<List<RBChecklistWorkplanAssignmentObjectsDTO>> request)
        {
            var result = await Session.GetBL<ChecklistWorkplanWebServiceBL>().SaveOrUpdateChecklistWorkplanAssignmentObjects(request.Data);
            return Response<RBChecklistWorkplanAssignmentObjectsDTO>.FromBLResult(result);
        }

        #endregion

        #endregion "Checklist Workplan"

        #region Checklist Workplan

        #region DELETEs

        public async Task<Response<RBChecklistWorkplanDTO>> ItPlannerCopyChecklistWorkplans(
            Request<ItPlannerCopyChecklistWorkplansRequest> request)
        {
            // The three request fields are unpacked in the order the business-logic method
            // expects: template parent id, template parent type, then the workplans to copy.
            // WorkplansToCopy must not be null, because Enumerable.ToList throws
            // ArgumentNullException on a null source before the business-logic call is made.
            var result = await Session.GetBL<ChecklistWorkplanWebServiceBL>().CopyChecklistWorkplans(
                request.Data.TemplateParentI3D, request.Data.TemplateParentType,
                request.Data.WorkplansToCopy.ToList());
            return Response<RBChecklistWorkplanDTO>.FromBLResult(result);
        }

        #endregion

        #region POSTs

        public async Task<Response<RBChecklistWorkplanDTO>> ItPlannerSaveOrUpdateChecklistWorkplan(
            Request<RBChecklistWorkplanDTO> request)
        {
            var result =
                await Session.GetBL<ChecklistWorkplanWebServiceBL>()
                    .SaveOrUpdateChecklistWorkplan(request.Data);
            return Response<RBChecklistWorkplanDTO>.FromBLResult(result);
        }

        #endregion

        #region PUTs

        public async Task<Response> ItPlannerUpdateChecklistWorkplanRecurrenceI3D(
            Request<ItPlannerUpdateChecklistWorkplanRecurrenceI3DRequest> request)
        {
            // Argument order matters: the recurrence id comes first and the workplan id second, so
            // swapping the two request fields would attach a recurrence to the wrong record
            // without any type error, since both are passed positionally.
            var result =
                await Session.GetBL<ChecklistWorkplanWebServiceBL>().UpdateChecklistWorkplanRecurrenceI3D(request.Data.RecurrenceI3D, request.Data.WorkplanI3D);
            return Response.FromResult(result);
        }

        /// <summary>
        /// Deletion is driven by a filter object rather than a single id, so which workplans are
        /// removed depends on how the business-logic layer reads that filter.
        /// </summary>
        public async Task<Response> ItPlannerDeleteChecklistWorkplan(Request<RBChecklistWorkplanFilter> request)
        {
            var result = await Session.GetBL<ChecklistWorkplanWebServiceBL>() .DeleteChecklistWorkplan(request.Data);

            return Response.FromResult(result);
        }

        #endregion

        #endregion "Checklist Workplan"

        #region Checklist Workstep

        #region DELETEs

        /// <summary>
        /// Workstep deletion also takes a filter and goes through ChecklistWorkstepWebServiceBL, a
        /// different business-logic object from the workplan endpoints above.
        /// </summary>
        public async Task<Response> ItPlannerDeleteChecklistWorkstep(Request<RBChecklistWorkstepFilter> request)
        {
            var result =
                await Session.GetBL<ChecklistWorkstepWebServiceBL>()
                    .DeleteWorkstep(request.Data);
            return Response.FromResult(result);
        }

        #endregion

        #region POSTs

        /// <summary>
        /// Read operation for worksteps; it receives only the filter, with no ticket or user.
        /// </summary>
        public async Task<Response<RBChecklistWorkstepDTO>> ItPlannerGetChecklistWorkstepByFilter(
            Request<RBChecklistWorkstepFilter> request)
        {
            var result = await Session.GetBL<ChecklistWorkstepWebServiceBL>().GetChecklistWorkstepByFilter(request.Data);
            return Response<RBChecklistWorkstepDTO>.FromBLResult(result);
        }

        #endregion

        #region PUTs

        /// <summary>
        /// Returns the saved workstep through FromBLResult, so the client receives the
        /// business-logic outcome of the save, not the DTO it sent.
        /// </summary>
        public async Task<Response<RBChecklistWorkstepDTO>> ItPlannerSaveOrUpdateChecklistWorkstep(
            Request<RBChecklistWorkstepDTO> request)
        {
            var result =
                await Session.GetBL<ChecklistWorkstepWebServiceBL>().SaveOrUpdateWorkstep(request.Data);
            return Response<RBChecklistWorkstepDTO>.FromBLResult(result);
        }

        #endregion

        #endregion "Checklist Workstep"

        #region Checklist Ressource

        #region GETs

        /// <summary>
        /// Resources are queried by filter through their own business-logic object,
        /// ChecklistRessourceWebServiceBL.
        /// </summary>
        public async Task<Response<RBChecklistRessourceDTO>> ItPlannerGetChecklistRessourcesByFilter(
            Request<RBChecklistRessourceFilter> request)
        {
            var result =
                await Session.GetBL<ChecklistRessourceWebServiceBL>()
                    .GetChecklistRessourcesByFilter(request.Data);
            return Response<RBChecklistRessourceDTO>.FromBLResult(result);
        }

        #endregion

        #region DELETEs

        /// <summary>
        /// A resource is deleted by a single integer id taken directly from the request payload.
        /// </summary>
        public async Task<Response> ItPlannerDeleteChecklistRessource(Request<int> request)
        {
            var result =
                await Session.GetBL<ChecklistRessourceWebServiceBL>()
                    .DeleteChecklistRessource(request.Data);
            return Response.FromResult(result);
        }

        #endregion

        #region POSTs

        public async Task<Response<RBChecklistRessourceDTO>> ItPlannerSaveOrUpdateChecklistRessource(
            Request<RBChecklistRessourceDTO> request)
        {
            var result =
                await Session.GetBL<ChecklistRessourceWebServiceBL>()
                    .SaveOrUpdateChecklistRessource(request.Data);
            return Response<RBChecklistRessourceDTO>.FromBLResult(result);
        }

        #endregion

        #endregion "Checklist Ressource"

        #region ChecklistVirtualObjectCategory

        /// <summary>
        /// Category lookups pass the filter unchanged to
        /// ChecklistVirtualObjectCategoryWebServiceBL.
        /// </summary>
        public async Task<Response<RBChecklistVirtualObjectCategoryDTO>> ItPlannerGetChecklistVirtualObjectCategoriesByFilter(
            Request<RBChecklistVirtualObjectCategoryFilter> request)
        {
            var result =
                await Session.GetBL<ChecklistVirtualObjectCategoryWebServiceBL>()
                    .GetChecklistVirtualObjectCategoriesByFilter(request.Data);
            return Response<RBChecklistVirtualObjectCategoryDTO>.FromBLResult(result);
        }

        public async Task<Response<RBChecklistVirtualObjectCategoryDTO>> ItPlannerSaveOrUpdateChecklistVirtualObjectCategory(
            Request<RBChecklistVirtualObjectCategoryDTO> request)
        {
            var result =
                await Session.GetBL<ChecklistVirtualObjectCategoryWebServiceBL>()
                    .SaveOrUpdateChecklistVirtualObjectCategory(request.Data);
            return Response<RBChecklistVirtualObjectCategoryDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Although the endpoint name mentions a filter, the payload is one integer, which is
        /// handed to DeleteChecklistVirtualObjectCategory as is.
        /// </summary>
        public async Task<Response> ItPlannerDeleteChecklistVirtualObjectCategoriesByFilter(
            Request<int> request)
        {
            var result =
                await Session.GetBL<ChecklistVirtualObjectCategoryWebServiceBL>()
                    .DeleteChecklistVirtualObjectCategory(request.Data);
            return Response.FromResult(result);
        }

        #endregion "ChecklistVirtualObjectCategory"

        #region ChecklistVirtualObjectModel

        public async Task<Response<RBChecklistVirtualObjectModelDTO>>
            ItPlannerGetChecklistVirtualObjectModelsByFilter(
                Request<RBChecklistVirtualObjectModelFilter> request)
        {
            var result = await Session.GetBL<ChecklistVirtualObjectModelWebServiceBL>()
                .GetChecklistVirtualObjectModels(request.Data);
            return Response<RBChecklistVirtualObjectModelDTO>.FromBLResult(result);
        }

        /// <summary>
        /// The nullable integer payload is forwarded without a null check, so a request with no
        /// value reaches GetNewObjectModels as null and that method decides how to treat it.
        /// </summary>
        public async Task<Response<RBChecklistVirtualObjectModelDTO>> ItPlannerGetNewObjectModels(
            Request<int?> request)
        {
            var result = await Session.GetBL<ChecklistVirtualObjectModelWebServiceBL>()
                .GetNewObjectModels(request.Data);
            return Response<RBChecklistVirtualObjectModelDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Same nullable passthrough as the new-models query, but routed to GetAllObjectModels.
        /// </summary>
        public async Task<Response<RBChecklistVirtualObjectModelDTO>> ItPlannerGetAllObjectModels(
            Request<int?> request)
        {
            var result = await Session.GetBL<ChecklistVirtualObjectModelWebServiceBL>()
                .GetAllObjectModels(request.Data);
            return Response<RBChecklistVirtualObjectModelDTO>.FromBLResult(result);
        }

        public async Task<Response> ItPlannerImportNewObjectModels(
            Request<ItPlannerImportNewObjectModelsRequest> request)
        {
            // The null-conditional ToList lets ModelsToImport be absent: a null list is passed on
            // as null instead of throwing, in contrast to the copy endpoint above. ImportNewModels
            // is forwarded as the first argument.
            var result = await Session.GetBL<ChecklistVirtualObjectModelWebServiceBL>()
                .ImportNewObjectModels(
                    request.Data.ImportNewModels,
                    request.Data.ModelsToImport?.ToList()
                );
            return Response.FromResult(result);
        }

        public async Task<Response<RBChecklistVirtualObjectModelDTO>>
            ItPlannerSaveOrUpdateChecklistVirtualObjectModels(
                Request<RBChecklistVirtualObjectModelDTO> request)
        {
            var result =
                await Session.GetBL<ChecklistVirtualObjectModelWebServiceBL>().SaveOrUpdateVirtualObjectModel(
                    request.Data);
            return Response<RBChecklistVirtualObjectModelDTO>.FromBLResult(result);
        }

        /// <summary>
        /// Models are deleted by a single integer id, using the same pattern as the category and
        /// resource deletes.
        /// </summary>
        public async Task<Response> ItPlannerDeleteChecklistVirtualObjectModels(Request<int> request)
        {
            var result =
                await Session.GetBL<ChecklistVirtualObjectModelWebServiceBL>()
                    .DeleteChecklistVirtualObjectModel(request.Data);
            return Response.FromResult(result);
        }

        #endregion ChecklistVirtualObjectModel

        #region Virtual Object

        /// <summary>
        /// Virtual objects are fetched by filter through ChecklistVirtualObjectWebServiceBL, which
        /// also serves the save, delete and model-workplan endpoints below.
        /// </summary>
        public async Task<Response<RBChecklistVirtualObjectDTO>> ItPlannerGetChecklistVirtualObjectsByFilter(
            Request<RBChecklistVirtualObjectFilter> request)
        {
            var result =
                await Session.GetBL<ChecklistVirtualObjectWebServiceBL>()
                    .GetVirtualObjectsByFilter(request.Data);

            return Response<RBChecklistVirtualObjectDTO>.FromBLResult(result);
        }

        public async Task<Response<RBChecklistVirtualObjectDTO>> ItPlannerSaveOrUpdateChecklistVirtualObject(
            Request<RBChecklistVirtualObjectDTO> request)
        {
            var result =
                await Session.GetBL<ChecklistVirtualObjectWebServiceBL>()
                    .SaveOrUpdateChecklistVirtualObject(request.Data);

            return Response<RBChecklistVirtualObjectDTO>.FromBLResult(result);
        }

        public async Task<Response> ItPlannerDeleteChecklistVirtualObject(Request<int> request)
        {
            var result =
                await Session.GetBL<ChecklistVirtualObjectWebServiceBL>().DeleteChecklistVirtualObject(request.Data);
            return Response.FromResult(result);
        }

        /// <summary>
        /// Takes a list of virtual object ids and returns the matching models together with their
        /// workplans; this endpoint has no ItPlanner prefix, unlike its neighbours.
        /// </summary>
        public async Task<Response<ChecklistModelWithWorkplans>> GetModelWorkplans(
            Request<List<int>> virtualObjectIds)
        {
            // The list is read from the payload and passed as is; an empty or null list goes
            // straight to the business-logic method.
            var result =
                await Session.GetBL<ChecklistVirtualObjectWebServiceBL>().GetModelWorkplans(virtualObjectIds.Data);
            return Response<ChecklistModelWithWorkplans>.FromBLResult(result);

        }
        #endregion

        #region "Calculation"

        /// <summary>
        /// Removes calculation data identified by a single integer through
        /// ItPlannerChecklistWebserviceBL.
        /// </summary>
        public async Task<Response> ItPlannerDeleteAllCalculationData(Request<int> request)
        {
            var result =
                await Session.GetBL<ItPlannerChecklistWebserviceBL>()
                    .DeleteCalculation(request.Data);
            return Response.FromResult(result);
        }

        /// <summary>
        /// The whole calculation request object is passed in one call, so saving all its parts is
        /// handled within that single business-logic operation.
        /// </summary>
        public async Task<Response> ItPlannerSaveAllCalculationData(
            Request<ItPlannerSaveCalculationCalculationRequest> request)
        {
            var result =
                await Session.GetBL<ItPlannerChecklistWebserviceBL>()
                    .SaveAllCalculationData(request.Data);
            return Response.FromResult(result);
        }

        /// <summary>
        /// Saves or updates a checklist and returns the resulting entity to the caller.
        /// </summary>
        public async Task<Response<RBChecklistDTO>> ItPlannerSaveOrUpdateChecklist(
            Request<RBChecklistDTO> request)
        {
            var resultEntity =
                await Session.GetBL<ItPlannerChecklistWebserviceBL>().SaveOrUpdateChecklist(request.Data);
            // Unlike every other endpoint in this file, the returned entity is wrapped with
            // AsSuccess instead of FromBLResult. The response is therefore built as a success
            // directly from the entity, with no business-logic result object passed through a
            // converter.
            return Response<RBChecklistDTO>.AsSuccess(resultEntity);
        }

        #endregion "Calculation"
    }
}
