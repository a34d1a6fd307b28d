/*
 * Adds POST operations to the partial IBradefenRestService contract for image documentation
 * (images, versions, overviews) and documentation templates. It also covers asset-management event
 * logs with their descriptions and license containers, products and software. Most groups follow
 * one pattern: a read by a filter type, a save or update, and a delete by a filter or by int keys.
 * The alias binds the bare name Request to Bradefen.Host.Messages.Request, so it cannot clash with
 * a same-named type from the other imported namespaces. As elsewhere, each UriTemplate repeats the
 * method name, and every operation carries [Authenticate] and the KnownTypes lookup.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Documentation;
using Bradefen.BusinessLogic.WebServices.DocuBoard.ImageDocumentation;
using Bradefen.BusinessLogic.WebServices.AssetManagementEventlog;
using Bradefen.BusinessLogic.WebServices.License;
using TaldaLia.Bradefen.WebServices.Entities.Administration.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.ImageDocumentation;
using TaldaLia.Bradefen.WebServices.Entities.Eventlog;
using TaldaLia.Bradefen.WebServices.Entities.License;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.Administration.AssetManagement;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.ImageDocumentation;
using Bradefen.Interfaces.Events;
using Bradefen.Interfaces.License;
using Request = Bradefen.Host.Messages.Request;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Overview lists are read by filter, while the single image and version reads below take an
    /// int key.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ImageDocumentationGetImageEditImageOverviewList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementImageEditImageOverviewDTO>> ImageDocumentationGetImageEditImageOverviewList(Request<AssetManagementImageEditImageOverviewFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ImageDocumentationGetImageEditVersionOverviewList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementImageEditVersionOverviewDTO>> ImageDocumentationGetImageEditVersionOverviewList(Request<AssetManagementImageEditVersionOverviewFilter> request);

    /// <summary>
    /// Returns the full AssetManagementImageEditImageDTO for one int key, rather than the overview
    /// type the list calls return.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ImageDocumentationGetImageEditImage")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementImageEditImageDTO>> ImageDocumentationGetImageEditImage(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ImageDocumentationGetImageEditVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementImageEditVersionDTO>> ImageDocumentationGetImageEditVersion(Request<int> request);

    /// <summary>
    /// Each save returns the same DTO type it receives. The caller can therefore take the stored
    /// values from the reply instead of reading again.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ImageDocumentationSaveOrUpdateImage")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementImageEditImageDTO>> ImageDocumentationSaveOrUpdateImage(Request<AssetManagementImageEditImageDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ImageDocumentationSaveOrUpdateVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementImageEditVersionDTO>> ImageDocumentationSaveOrUpdateVersion(Request<AssetManagementImageEditVersionDTO> request);

    /// <summary>
    /// Overviews are saved in their own call, separate from ImageDocumentationSaveOrUpdateImage,
    /// even though both concern images.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ImageDocumentationSaveOrUpdateImageOverview")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementImageEditImageOverviewDTO>> ImageDocumentationSaveOrUpdateImageOverview(Request<AssetManagementImageEditImageOverviewDTO> request);

    /// <summary>
    /// Image and version deletes each take one int and return the bare Response with no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ImageDocumentationDeleteImage")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ImageDocumentationDeleteImage(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ImageDocumentationDeleteVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ImageDocumentationDeleteVersion(Request<int> request);

    /// <summary>
    /// Templates are listed in full with the non-generic Request, so no filter can narrow the
    /// result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDocumentationTemplates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDocumentationTemplateDTO>> GetAllAssetManagementDocumentationTemplates(Request request);

    /// <summary>
    /// The same AssetManagementEventlogFilter type drives reading, deleting, severity counts and
    /// the latest inventory date. The same criteria can therefore be reused across those calls.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetEventlogsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementEventlogDTO>> AssetManagementGetEventlogsByFilter(Request<AssetManagementEventlogFilter> request);

    /// <summary>
    /// Saving wraps the entries in an AssetManagementEventlogSaveRequest and returns the bare
    /// Response, so the saved rows are not sent back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateEventlogs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementSaveOrUpdateEventlogs(Request<AssetManagementEventlogSaveRequest> request);

    /// <summary>
    /// Deletion is selected by a filter, the same type used for reading, rather than by keys.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteEventlogs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteEventlogs(Request<AssetManagementEventlogFilter> request);

    /// <summary>
    /// The paged read has its own AssetManagementEventlogPagingFilter type, and its reply wraps a
    /// PagingList&lt;AssetManagementEventlogDTO&gt; rather than a single DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetEventlogsByFilterPaging")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PagingList<AssetManagementEventlogDTO>>> AssetManagementGetEventlogsByFilterPaging(Request<AssetManagementEventlogPagingFilter> request);

    /// <summary>
    /// Counts per severity come back as one AssetManagementEventlogSeverityCountObject for the
    /// given filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementEventlogGetSeverityCounts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementEventlogSeverityCountObject>> AssetManagementEventlogGetSeverityCounts(Request<AssetManagementEventlogFilter> request);

    /// <summary>
    /// Event ids are requested by a single int and returned as an EventlogEventIdObject.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementEventlogGetEventIds")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<EventlogEventIdObject>> AssetManagementEventlogGetEventIds(Request<int> request);

    /// <summary>
    /// Providers for a device come back as one string payload, not as a list.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementEventlogProvidersByDeviceI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetAssetManagementEventlogProvidersByDeviceI3D(Request<int> request);

    /// <summary>
    /// The nullable DateTime lets the reply carry no date at all, so callers must handle null.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetLatestEventlogInventoryDate")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DateTime?>> AssetManagementGetLatestEventlogInventoryDate(Request<AssetManagementEventlogFilter> request);

    /// <summary>
    /// Descriptions follow the read-by-filter, save-list, delete-by-filter triad. Their save
    /// returns the DTO type, unlike the event log save above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetEventlogDescriptionsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementEventlogDescriptionDTO>> AssetManagementGetEventlogDescriptionsByFilter(Request<AssetManagementEventlogDescriptionFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateEventlogDescriptions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementEventlogDescriptionDTO>> AssetManagementSaveOrUpdateEventlogDescriptions(Request<List<AssetManagementEventlogDescriptionDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteEventlogDescriptionsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteEventlogDescriptionsByFilter(Request<AssetManagementEventlogDescriptionFilter> request);

    /// <summary>
    /// Containers, products and software below each repeat one trio. They read by their own filter
    /// type, save a list of DTOs with a reply typed by that DTO, and delete by a List&lt;int&gt;
    /// with a bare Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementLicenseContainerByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLicenseContainerDTO>> AssetManagementLicenseContainerByFilter(Request<AssetManagementLicenseContainerFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateLicenseContainer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLicenseContainerDTO>> AssetManagementSaveOrUpdateLicenseContainer(Request<List<AssetManagementLicenseContainerDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteLicenseContainer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteLicenseContainer(Request<List<int>> request);

    /// <summary>
    /// Products use AssetManagementLicenseProductFilter and AssetManagementLicenseProductDTO in the
    /// same trio as containers.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementLicenseProductByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLicenseProductDTO>> AssetManagementLicenseProductByFilter(Request<AssetManagementLicenseProductFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateLicenseProduct")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLicenseProductDTO>> AssetManagementSaveOrUpdateLicenseProduct(Request<List<AssetManagementLicenseProductDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteLicenseProduct")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteLicenseProduct(Request<List<int>> request);

    /// <summary>
    /// Software follows the same trio with AssetManagementLicenseSoftwareFilter and
    /// AssetManagementLicenseSoftwareDTO, ending with a delete by List&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementLicenseSoftwareByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLicenseSoftwareDTO>> AssetManagementLicenseSoftwareByFilter(Request<AssetManagementLicenseSoftwareFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateLicenseSoftware")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLicenseSoftwareDTO>> AssetManagementSaveOrUpdateLicenseSoftware(Request<List<AssetManagementLicenseSoftwareDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteLicenseSoftware")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteLicenseSoftware(Request<List<int>> request);
}
