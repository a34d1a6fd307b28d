/*
 * Declares part of the host's REST contract, covering IT planner checklists, stored scheduled
 * tasks and their previews, application classifications and classified products, documentation
 * file and version content, and documentation design settings for tables, headers and page styles.
 * Every operation here is an HTTP POST that takes one Request or Request<T> envelope and returns a
 * Task of Response or Response<T>. Reads therefore send their filter in the request body rather
 * than in the query string. Each operation carries the same known-type hook and Authenticate
 * attribute. This partial interface combines with its other parts into one contract that a single
 * service class implements.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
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
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// OperationContract exposes the method to WCF dispatch, and WebInvoke binds it to a POST on
    /// the relative path ItPlannerGetChecklists. Clients call that path string, not the method
    /// name, so renaming one does not rename the other.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerGetChecklists")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RBChecklistDTO>> ItPlannerGetChecklists(Request<RBChecklistFilter> request);

    /// <summary>
    /// The delete takes the whole checklist DTO rather than a single key value. It declares the
    /// non-generic Response, so the contract gives the caller no typed result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ItPlannerDeleteChecklist")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ItPlannerDeleteChecklist(Request<RBChecklistDTO> request);

    /// <summary>
    /// Previews and full scheduled tasks are both read with StoredScheduledTaskFilter, so a filter
    /// built for one of these reads can be posted to the other. Only the returned DTO shape
    /// differs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetScheduledTaskPreviews")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<StoredScheduledTaskPreviewDTO>> GetScheduledTaskPreviews(Request<StoredScheduledTaskFilter> request);

    /// <summary>
    /// ServiceKnownType names a static method on KnownTypes that WCF calls to collect extra
    /// serializable types. In this method-name form, the method must be public static, take an
    /// ICustomAttributeProvider and return IEnumerable&lt;Type&gt;. Any DTO subtype sent inside
    /// these envelopes has to appear in its result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetScheduledTasks")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<StoredScheduledTaskDTO>> GetScheduledTasks(Request<StoredScheduledTaskFilter> request);

    /// <summary>
    /// The save takes a List of previews inside the Request, so one POST can write a batch. An
    /// empty list is still a valid body as far as the contract goes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateScheduledTaskPreviews")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<StoredScheduledTaskPreviewDTO>> SaveOrUpdateScheduledTaskPreviews(Request<List<StoredScheduledTaskPreviewDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateScheduledTasks")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<StoredScheduledTaskDTO>> SaveOrUpdateScheduledTasks(Request<List<StoredScheduledTaskDTO>> request);

    /// <summary>
    /// Unlike the other deletes in this part, this one selects its targets with a filter and
    /// declares Response&lt;int&gt;. It returns an integer payload instead of the bare Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteScheduledTasks")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteScheduledTasks(Request<StoredScheduledTaskFilter> request);

    /// <summary>
    /// Reads that need no input take the non-generic Request, so the body is only the envelope with
    /// no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllClassifications")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationClassificationsDTO>> GetAllClassifications(Request request);

    /// <summary>
    /// SetClassification and RemoveClassification take the same classification-products DTO. The
    /// set operation returns a DTO of that type, while the remove operation returns no typed
    /// payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetClassification")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationClassificationProductsDTO>> SetClassification(Request<AssetManagementApplicationClassificationProductsDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RemoveClassification")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> RemoveClassification(Request<AssetManagementApplicationClassificationProductsDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllClassifiedProducts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationClassificationProductsDTO>> GetAllClassifiedProducts(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetClassifiedProductsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationClassificationProductsDTO>> GetClassifiedProductsByFilter(Request<ClassifiedProductsFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllApplications")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationLiteDTO>> GetAllApplications(Request request);

    /// <summary>
    /// AddNewClassification and UpdateClassification share both input and output type. At the
    /// contract level, only the route posted to separates the two calls.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AddNewClassification")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationClassificationsDTO>> AddNewClassification(Request<AssetManagementApplicationClassificationsDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateClassification")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationClassificationsDTO>> UpdateClassification(Request<AssetManagementApplicationClassificationsDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteClassifiaction")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteClassifiaction(Request<AssetManagementApplicationClassificationsDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetAllApplicationsMediumDistinct")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementApplicationMediumDTO>> AssetManagementGetAllApplicationsMediumDistinct(Request request);

    /// <summary>
    /// The content comes back as a byte[] inside the Response envelope. It is serialized whole with
    /// the message rather than streamed, so large files enlarge the response by their full size.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDocumentationFileContent")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<byte[]>> GetAssetManagementDocumentationFileContent(Request<int> request);

    /// <summary>
    /// The save uses a dedicated request type instead of a DTO and returns the untyped Response.
    /// The two byte[] reads each take a Request&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDocumentationFileContent")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveAssetManagementDocumentationFileContent(Request<SaveAssetManagementDocumentationFileContentRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDocumentationVersionContent")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<byte[]>> GetAssetManagementDocumentationVersionContent(Request<int> request);

    /// <summary>
    /// Table, header and page styles each use the same trio: get by filter, save or update, and
    /// delete by filter. Each delete reuses its read's filter type, so the filter that selects what
    /// is read also selects what is removed.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDocumentationDesignSettingsTableObjectsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPagesTableStyleDTO>> GetAssetManagementDocumentationDesignSettingsTableObjectsByFilter(Request<DocumentationPagesTableStyleFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDocumentationDesignSettingsTable")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPagesTableStyleDTO>> SaveOrUpdateDocumentationDesignSettingsTable(Request<List<DocumentationPagesTableStyleDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementDocumentationDesignSettingsTableObjectsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementDocumentationDesignSettingsTableObjectsByFilter(Request<DocumentationPagesTableStyleFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementDocumentationDesignHeaderObjectsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPagesHeaderStyleDTO>> GetAssetManagementDocumentationDesignHeaderObjectsByFilter(Request<DocumentationPagesHeaderStyleFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementDocumentationDesignHeaderObjects")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPagesHeaderStyleDTO>> SaveOrUpdateAssetManagementDocumentationDesignHeaderObjects(Request<List<DocumentationPagesHeaderStyleDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementDocumentationDesignHeaderObjectsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementDocumentationDesignHeaderObjectsByFilter(Request<DocumentationPagesHeaderStyleFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDocumentationPageStylesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPagesStylesDTO>> GetDocumentationPageStylesByFilter(Request<DocumentationPagesStylesFilter> request);

    /// <summary>
    /// This save takes one DocumentationPagesStylesDTO, whereas the table and header saves above
    /// take a List of DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDocumentationPagesStyles")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DocumentationPagesStylesDTO>> SaveOrUpdateDocumentationPagesStyles(Request<DocumentationPagesStylesDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDocumentationPagesStylesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDocumentationPagesStylesByFilter(Request<DocumentationPagesStylesFilter> request);

    /// <summary>
    /// This is the only driver-depot operation in this part. It deletes by
    /// DriverDepotDriverCategoryFilter and returns the untyped Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteDriverDepotDriverCategoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteDriverDepotDriverCategoriesByFilter(Request<DriverDepotDriverCategoryFilter> request);
}
