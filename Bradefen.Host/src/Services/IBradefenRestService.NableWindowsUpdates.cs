/*
 * Adds operations to the partial REST contract for server racks: tree manufacturers, tree
 * templates and device images. It also adds a password change and the asset-management Windows
 * update operations for update records, KB articles, update categories, categories to update and
 * special product settings. Every operation is an HTTP POST marked with [Authenticate], its path
 * equals the method name, and payload types are resolved through KnownTypes.GetKnownTypes. Saves
 * take a list of DTOs and answer with the element type, and deletes return the non-generic
 * Response. Most reads take a filter, but three take a bare Request, and device images are deleted
 * by a list of ints.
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
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// In this part, server rack tree manufacturers are reached only through this delete. It takes
    /// ServerRackTreeManufacturerFilter and replies with the non-generic Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteServerRackTreeManufacturerByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteServerRackTreeManufacturerByFilter(Request<ServerRackTreeManufacturerFilter> filter);

    /// <summary>
    /// Saves a list of templates in one post and replies typed by ServerRackTreeTemplateDTO.
    /// ServerRackTreeTemplateFilter then serves both GetServerRackTreeTemplates and
    /// DeleteServerRackTreeTemplatesByFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateServerRackTreeTemplates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackTreeTemplateDTO>> SaveOrUpdateServerRackTreeTemplates(Request<List<ServerRackTreeTemplateDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetServerRackTreeTemplates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackTreeTemplateDTO>> GetServerRackTreeTemplates(Request<ServerRackTreeTemplateFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteServerRackTreeTemplatesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteServerRackTreeTemplatesByFilter(Request<ServerRackTreeTemplateFilter> request);

    /// <summary>
    /// Device images use the list-in save shape, but their delete below takes a list of ints rather
    /// than ServerRackDeviceImageFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateServerRackDeviceImages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackDeviceImageDTO>> SaveOrUpdateServerRackDeviceImages(Request<List<ServerRackDeviceImageDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetServerRackDeviceImages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<ServerRackDeviceImageDTO>> GetServerRackDeviceImages(Request<ServerRackDeviceImageFilter> request);

    /// <summary>
    /// The body is a plain List&lt;int&gt;, so callers post bare integers instead of building a
    /// ServerRackDeviceImageFilter. An empty list is still a valid body at the contract level.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteServerRackDeviceImages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteServerRackDeviceImages(Request<List<int>> request);

    /// <summary>
    /// The only typed payload in the body is a single string, and the reply is the non-generic
    /// Response. A client therefore gets nothing back beyond what Response itself holds.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ChangePassword")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> ChangePassword(Request<string> request);

    /// <summary>
    /// Windows update records use AssetManagementWindowsUpdateFilter for both this read and
    /// DeleteWindowsUpdatesByFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdatesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateDTO>> GetWindowsUpdatesByFilter(Request<AssetManagementWindowsUpdateFilter> request);

    /// <summary>
    /// Takes a bare Request, so no filter type is declared and the client posts no typed selection
    /// criteria.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllPolicyAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdatePolicyAssignmentInformationDTO>> GetAllPolicyAssignments(Request request);

    /// <summary>
    /// Also takes a bare Request. It replies with AssetManagementWindowsUpdateWithKBArticleI3DDTO,
    /// a different type from the AssetManagementWindowsUpdateDTO returned by the filtered read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementWindowsUpdatesDistinctByGuid")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateWithKBArticleI3DDTO>> GetAssetManagementWindowsUpdatesDistinctByGuid(Request request);

    /// <summary>
    /// Also takes a bare Request and replies with AssetManagementWindowsUpdateGuidWithDeviceI3D, so
    /// the three bodiless reads return three different element types.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementWindowsUpdatesGuidsWithDeviceI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateGuidWithDeviceI3D>> GetAssetManagementWindowsUpdatesGuidsWithDeviceI3D(Request request);

    /// <summary>
    /// Posts a list of update DTOs and replies typed by the element DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWindowsUpdates")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateDTO>> SaveOrUpdateWindowsUpdates(Request<List<AssetManagementWindowsUpdateDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteWindowsUpdatesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteWindowsUpdatesByFilter(Request<AssetManagementWindowsUpdateFilter> request);

    /// <summary>
    /// KB articles have their own filter, shared by this read and DeleteKBArticlesByFilter, and
    /// their own list-based save.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetKBArticlesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateKBArticleDTO>> GetKBArticlesByFilter(Request<AssetManagementWindowsUpdateKBArticleFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateKBArticles")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateKBArticleDTO>> SaveOrUpdateKBArticles(Request<List<AssetManagementWindowsUpdateKBArticleDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteKBArticlesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteKBArticlesByFilter(Request<AssetManagementWindowsUpdateKBArticleFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdateCategoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateCategoryDTO>> GetWindowsUpdateCategoriesByFilter(Request<AssetManagementWindowsUpdateCategoryFilter> request);

    /// <summary>
    /// Two saves take the same list of AssetManagementWindowsUpdateCategoryDTO: this one and
    /// SaveOrUpdateWindowsUpdateCategoriesMsrcSererity below. Clients therefore choose between them
    /// only by path.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWindowsUpdateCategories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateCategoryDTO>> SaveOrUpdateWindowsUpdateCategories(Request<List<AssetManagementWindowsUpdateCategoryDTO>> request);

    /// <summary>
    /// Has the same request and reply types as SaveOrUpdateWindowsUpdateCategories. Any difference
    /// in which data is written lies in the implementing service.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWindowsUpdateCategoriesMsrcSererity")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateCategoryDTO>> SaveOrUpdateWindowsUpdateCategoriesMsrcSererity(Request<List<AssetManagementWindowsUpdateCategoryDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteWindowsUpdateCategoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteWindowsUpdateCategoriesByFilter(Request<AssetManagementWindowsUpdateCategoryFilter> request);

    /// <summary>
    /// Categories to update are an entity separate from update categories.
    /// AssetManagementWindowsUpdateCategoriesToUpdateFilter is shared by this read and its delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCategoriesToUpdateByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateCategoriesToUpdateDTO>> GetCategoriesToUpdateByFilter(Request<AssetManagementWindowsUpdateCategoriesToUpdateFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCategoriesToUpdate")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateCategoriesToUpdateDTO>> SaveOrUpdateCategoriesToUpdate(Request<List<AssetManagementWindowsUpdateCategoriesToUpdateDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteCategoriesToUpdateByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteCategoriesToUpdateByFilter(Request<AssetManagementWindowsUpdateCategoriesToUpdateFilter> request);

    /// <summary>
    /// Special product settings use WindowsUpdateSpecialProductSettingsFilter, whose name lacks the
    /// AssetManagement prefix carried by the other filters here. In this part only this read and
    /// the save below are declared for them.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAssetManagementWindowsUpdateSpecialProductSettingsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateSpecialProductSettingsDTO>> GetAssetManagementWindowsUpdateSpecialProductSettingsByFilter(Request<WindowsUpdateSpecialProductSettingsFilter> request);

    /// <summary>
    /// The list-in save for special product settings, replying typed by
    /// AssetManagementWindowsUpdateSpecialProductSettingsDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateAssetManagementWindowsUpdateSpecialProductSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementWindowsUpdateSpecialProductSettingsDTO>> SaveOrUpdateAssetManagementWindowsUpdateSpecialProductSettings(Request<List<AssetManagementWindowsUpdateSpecialProductSettingsDTO>> request);
}
