/*
 * Declares WCF operations of IBradefenRestService for driver depot categories, drivers, Typ
 * entries, versions, models, operating systems and their assignments, plus one package version
 * EULA list read. Each is a POST routed by a UriTemplate literal equal to its method name.
 * Response is written as Messages.Response, which inside namespace Bradefen.Host.Services resolves
 * to Bradefen.Host.Messages.Response and stays bound there even if another imported namespace
 * declares a type of that name. Several entity groups pair a filter-driven get and delete with a
 * save-or-update.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.DriverDepot;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot;
using TaldaLia.Bradefen.WebServices.RestRequests.DriverDepot;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes a list of categories and returns the category DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateDriverDepotDriverCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotDriverCategoryDTO>> AssetManagementSaveOrUpdateDriverDepotDriverCategories(Request<List<AssetManagementDriverDepotDriverCategoryDTO>> request);

    /// <summary>
    /// Reads categories by a category filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetDriverDepotDriverCategoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotDriverCategoryDTO>> AssetManagementGetDriverDepotDriverCategoriesByFilter(Request<DriverDepotDriverCategoryFilter> request);

    /// <summary>
    /// Drivers use one filter type for both this read and the delete below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetDriverDepotDriversByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotDriverDTO>> AssetManagementGetDriverDepotDriversByFilter(Request<DriverDepotDriverFilter> request);

    /// <summary>
    /// Takes a single driver DTO, while categories and Typ entries are saved as lists.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateDriverDepotDriver")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotDriverDTO>> AssetManagementSaveOrUpdateDriverDepotDriver(Request<AssetManagementDriverDepotDriverDTO> request);

    /// <summary>
    /// Returns a plain Response with no payload, like every delete in this file.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteDriverDepotDriversByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response> AssetManagementDeleteDriverDepotDriversByFilter(Request<DriverDepotDriverFilter> request);

    /// <summary>
    /// Reads Typ entries by DriverDepotTypFilter, the same filter that the Typ delete takes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetDriverDepotTypListByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotTypDTO>> AssetManagementGetDriverDepotTypListByFilter(Request<DriverDepotTypFilter> request);

    /// <summary>
    /// The non-generic Request carries no input; the result is typed with the Typ DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementScanAndSaveDriverDepotTyp")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotTypDTO>> AssetManagementScanAndSaveDriverDepotTyp(Request request);

    /// <summary>
    /// Removes Typ entries selected by the same filter as the list read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteDriverDepotTypByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response> AssetManagementDeleteDriverDepotTypByFilter(Request<DriverDepotTypFilter> request);

    /// <summary>
    /// Saves a list of Typ DTOs in one call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateDriverDepotTypList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotTypDTO>> AssetManagementSaveOrUpdateDriverDepotTypList(Request<List<AssetManagementDriverDepotTypDTO>> request);

    /// <summary>
    /// Reads Typ-to-version assignments by their own filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetDriverDepotTypToVersionAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotTypToVersionDTO>> AssetManagementGetDriverDepotTypToVersionAssignments(Request<DriverDepotTypToVersionFilter> request);

    /// <summary>
    /// Assigns through a dedicated request type and returns no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementAssignDriverDepotTypToVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response> AssetManagementAssignDriverDepotTypToVersion(Request<AssetManagementAssignDriverDepotTypToVersionRequest> request);

    /// <summary>
    /// Takes the non-generic Request and returns no payload, so neither the input nor the result is
    /// typed.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementAutoAssignAllModelWithTyp")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response> AssetManagementAutoAssignAllModelWithTyp(Request request);

    /// <summary>
    /// Reads Typ-to-model assignments by a separate filter type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetDriverDepotTypToModelAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotTypToModelDTO>> AssetManagementGetDriverDepotTypToModelAssignments(Request<DriverDepotTypToModelFilter> request);

    /// <summary>
    /// Versions share this filter with the version delete below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetDriverDepotDriverVersionsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotDriverVersionDTO>> AssetManagementGetDriverDepotDriverVersionsByFilter(Request<DriverDepotDriverVersionFilter> request);

    /// <summary>
    /// Takes a dedicated request type rather than the version DTO, but returns the version DTO
    /// type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateDriverDepotDriverVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotDriverVersionDTO>> AssetManagementSaveOrUpdateDriverDepotDriverVersion(Request<AssetManagementSaveOrUpdateDriverDepotDriverVersionRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteDriverDepotDriverVersionByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response> AssetManagementDeleteDriverDepotDriverVersionByFilter(Request<DriverDepotDriverVersionFilter> request);

    /// <summary>
    /// Reads models by a model filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetDriverDepotModelByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotModelDTO>> AssetManagementGetDriverDepotModelByFilter(Request<DriverDepotModelFilter> request);

    /// <summary>
    /// Saves a single model DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveDriverDepotModel")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotModelDTO>> AssetManagementSaveDriverDepotModel(Request<AssetManagementDriverDepotModelDTO> request);

    /// <summary>
    /// Takes a bare bool as its only input and returns model DTOs.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementScanDriverDepotModels")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotModelDTO>> AssetManagementScanDriverDepotModels(Request<bool> request);

    /// <summary>
    /// Model-to-version assignments have their own filter type, distinct from the Typ-to-version
    /// filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetDriverDepotModelToVersionAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotModelToVersionDTO>> AssetManagementGetDriverDepotModelToVersionAssignments(Request<DriverDepotModelToVersionFilter> request);

    /// <summary>
    /// Operating systems share this filter with the delete below.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetDriverDepotOperatingSystemsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotOperatingSystemDTO>> AssetManagementGetDriverDepotOperatingSystemsByFilter(Request<DriverDepotOperatingSystemFilter> request);

    /// <summary>
    /// Has no typed input and no payload, like the auto-assign operation.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementScanNewOperatingSystems")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response> AssetManagementScanNewOperatingSystems(Request request);

    /// <summary>
    /// Saves a single operating system DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateDriverDepotOperatingSystem")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<AssetManagementDriverDepotOperatingSystemDTO>> AssetManagementSaveOrUpdateDriverDepotOperatingSystem(Request<AssetManagementDriverDepotOperatingSystemDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteDriverDepotOperatingSystemByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response> AssetManagementDeleteDriverDepotOperatingSystemByFilter(Request<DriverDepotOperatingSystemFilter> request);

    /// <summary>
    /// Returns EULA DTOs selected by a deployable package version filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeploymentManagementGetPackageVersionEulaList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Messages.Response<DeployablePackageVersionEulaDTO>> DeploymentManagementGetPackageVersionEulaList(Request<DeployablePackageVersionEulaFilter> request);
}
