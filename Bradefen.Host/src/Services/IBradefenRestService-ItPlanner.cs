/*
 * Declares the IT planner operations of the REST service contract as WCF web operations. Every one
 * is a POST whose UriTemplate equals its method name, takes its input in a Request<T> body and
 * answers with Response or Response<T>. Each carries [Authenticate] and names
 * KnownTypes.GetKnownTypes through ServiceKnownType, the static method WCF calls to learn the
 * extra types its serializer may meet in that operation's messages. Operation names must be unique
 * within a WCF contract, so a new method here cannot reuse an existing name as an overload.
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
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Even this read is a POST, so the filter travels in the body rather than the URL. For
    /// example, a client posts an RBChecklistWorkplanFilter to the service base address followed by
    /// /ItPlannerGetChecklistWorkplansByFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetChecklistWorkplansByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistWorkplanDTO>> ItPlannerGetChecklistWorkplansByFilter(Request<RBChecklistWorkplanFilter> request);

    /// <summary>
    /// Reads with an RBChecklistWorkplanAssignmentObjectFilter and replies typed by the same DTO
    /// that the save operation for assignment objects accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetChecklistWorkplanAssignmentObjects")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistWorkplanAssignmentObjectsDTO>> ItPlannerGetChecklistWorkplanAssignmentObjects(Request<RBChecklistWorkplanAssignmentObjectFilter> request);

    /// <summary>
    /// Takes a list of I3D values, so several assignments can be removed in one call, and replies
    /// with the non-generic Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerDeleteAssignmentsByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerDeleteAssignmentsByI3D(Request<IList<int>> request);

    /// <summary>
    /// Accepts a List of DTOs but replies with Response of the single DTO type, the same reply type
    /// that the assignment object read uses.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerSaveOrUpdateChecklistWorkplanAssignmentObjects")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistWorkplanAssignmentObjectsDTO>> ItPlannerSaveOrUpdateChecklistWorkplanAssignmentObjects(Request<List<RBChecklistWorkplanAssignmentObjectsDTO>> request);

    /// <summary>
    /// Input is the dedicated ItPlannerCopyChecklistWorkplansRequest rather than a DTO, while the
    /// reply is typed RBChecklistWorkplanDTO like the read and save operations.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerCopyChecklistWorkplans")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistWorkplanDTO>> ItPlannerCopyChecklistWorkplans(Request<ItPlannerCopyChecklistWorkplansRequest> request);

    /// <summary>
    /// One operation serves both insert and update of a workplan, and the reply is typed by the
    /// same DTO that was sent.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerSaveOrUpdateChecklistWorkplan")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistWorkplanDTO>> ItPlannerSaveOrUpdateChecklistWorkplan(Request<RBChecklistWorkplanDTO> request);

    /// <summary>
    /// Unlike the save operation, it replies with the non-generic Response rather than a workplan
    /// DTO; its input is a dedicated request type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerUpdateChecklistWorkplanRecurrenceI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerUpdateChecklistWorkplanRecurrenceI3D(Request<ItPlannerUpdateChecklistWorkplanRecurrenceI3DRequest> request);

    /// <summary>
    /// Workplans are deleted by RBChecklistWorkplanFilter, the filter type the workplan read takes,
    /// not by a single int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerDeleteChecklistWorkplan")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerDeleteChecklistWorkplan(Request<RBChecklistWorkplanFilter> request);

    /// <summary>
    /// Deletes by RBChecklistWorkstepFilter, the same type that
    /// ItPlannerGetChecklistWorkstepByFilter reads with.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerDeleteChecklistWorkstep")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerDeleteChecklistWorkstep(Request<RBChecklistWorkstepFilter> request);

    /// <summary>
    /// Filtered read of worksteps, typed by RBChecklistWorkstepDTO just as the workstep save below
    /// is.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetChecklistWorkstepByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistWorkstepDTO>> ItPlannerGetChecklistWorkstepByFilter(Request<RBChecklistWorkstepFilter> request);

    /// <summary>
    /// Insert or update of one workstep, with the reply typed by the DTO sent.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerSaveOrUpdateChecklistWorkstep")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistWorkstepDTO>> ItPlannerSaveOrUpdateChecklistWorkstep(Request<RBChecklistWorkstepDTO> request);

    /// <summary>
    /// Resources are read with RBChecklistRessourceFilter, spelled as the types name it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetChecklistRessourcesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistRessourceDTO>> ItPlannerGetChecklistRessourcesByFilter(Request<RBChecklistRessourceFilter> request);

    /// <summary>
    /// Deletes one resource by a bare int, whereas worksteps and workplans are deleted by filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerDeleteChecklistRessource")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerDeleteChecklistRessource(Request<int> request);

    /// <summary>
    /// Insert or update of one resource, typed RBChecklistRessourceDTO both ways.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerSaveOrUpdateChecklistRessource")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistRessourceDTO>> ItPlannerSaveOrUpdateChecklistRessource(Request<RBChecklistRessourceDTO> request);

    /// <summary>
    /// Category read taking RBChecklistVirtualObjectCategoryFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetChecklistVirtualObjectCategoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistVirtualObjectCategoryDTO>> ItPlannerGetChecklistVirtualObjectCategoriesByFilter(Request<RBChecklistVirtualObjectCategoryFilter> request);

    /// <summary>
    /// Insert or update of a single category DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerSaveOrUpdateChecklistVirtualObjectCategory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistVirtualObjectCategoryDTO>> ItPlannerSaveOrUpdateChecklistVirtualObjectCategory(Request<RBChecklistVirtualObjectCategoryDTO> request);

    /// <summary>
    /// Takes a single int, like the single-item deletes, rather than the
    /// RBChecklistVirtualObjectCategoryFilter that the category read uses.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerDeleteChecklistVirtualObjectCategoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerDeleteChecklistVirtualObjectCategoriesByFilter(Request<int> request);

    /// <summary>
    /// Filtered read of virtual object models, typed by the DTO that the model save and the two
    /// model lists below also use.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetChecklistVirtualObjectModelsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistVirtualObjectModelDTO>> ItPlannerGetChecklistVirtualObjectModelsByFilter(Request<RBChecklistVirtualObjectModelFilter> request);

    /// <summary>
    /// The int? makes the value optional, so a request may carry null in place of a number.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetNewObjectModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistVirtualObjectModelDTO>> ItPlannerGetNewObjectModels(Request<int?> request);

    /// <summary>
    /// Takes int? as ItPlannerGetNewObjectModels does and replies with the same model DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetAllObjectModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistVirtualObjectModelDTO>> ItPlannerGetAllObjectModels(Request<int?> request);

    /// <summary>
    /// Import input is an ItPlannerImportNewObjectModelsRequest, and the reply is the non-generic
    /// Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerImportNewObjectModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerImportNewObjectModels(Request<ItPlannerImportNewObjectModelsRequest> request);

    /// <summary>
    /// Takes a single RBChecklistVirtualObjectModelDTO per request, not a list, and replies with
    /// that type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerSaveOrUpdateChecklistVirtualObjectModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistVirtualObjectModelDTO>> ItPlannerSaveOrUpdateChecklistVirtualObjectModels(Request<RBChecklistVirtualObjectModelDTO> request);

    /// <summary>
    /// Deletes a model by a single int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerDeleteChecklistVirtualObjectModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerDeleteChecklistVirtualObjectModels(Request<int> request);

    /// <summary>
    /// Filtered read of virtual objects with RBChecklistVirtualObjectFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetChecklistVirtualObjectsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistVirtualObjectDTO>> ItPlannerGetChecklistVirtualObjectsByFilter(Request<RBChecklistVirtualObjectFilter> request);

    /// <summary>
    /// Insert or update of one virtual object, typed by its DTO both ways.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerSaveOrUpdateChecklistVirtualObject")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistVirtualObjectDTO>> ItPlannerSaveOrUpdateChecklistVirtualObject(Request<RBChecklistVirtualObjectDTO> request);

    /// <summary>
    /// Deletes a virtual object by a single int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerDeleteChecklistVirtualObject")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerDeleteChecklistVirtualObject(Request<int> request);

    /// <summary>
    /// The only operation whose name lacks the ItPlanner prefix. Its parameter, named
    /// virtualObjectIds, is a list of int, and the reply is typed ChecklistModelWithWorkplans
    /// rather than a DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetModelWorkplans")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ChecklistModelWithWorkplans>> GetModelWorkplans(Request<List<int>> virtualObjectIds);

    /// <summary>
    /// The single int is the whole input, so that one number selects what calculation data is
    /// deleted.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerDeleteAllCalculationData")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerDeleteAllCalculationData(Request<int> request);

    /// <summary>
    /// All calculation data arrives in one ItPlannerSaveCalculationCalculationRequest from the
    /// SaveCalculation request namespace, and the reply is the non-generic Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerSaveAllCalculationData")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerSaveAllCalculationData(Request<ItPlannerSaveCalculationCalculationRequest> request);

    /// <summary>
    /// Insert or update of a whole checklist, typed RBChecklistDTO both in the request and in the
    /// reply.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerSaveOrUpdateChecklist")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistDTO>> ItPlannerSaveOrUpdateChecklist(Request<RBChecklistDTO> request);
}
