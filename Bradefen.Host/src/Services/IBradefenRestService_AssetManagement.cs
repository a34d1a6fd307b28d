/*
 * Declares the license-source and custom-category part of the shared REST contract. For license
 * sources and for custom category data, layouts, columns and settings, it offers reads by filter,
 * batch save-or-update and deletes. Every member is an HTTP POST whose UriTemplate repeats the
 * method name, returns a Task, resolves extra serializable types through KnownTypes.GetKnownTypes
 * and carries the Authenticate attribute. Reads and saves reply with a Response typed by the
 * entity's DTO, while deletes reply with the untyped Response. Because the interface is partial,
 * these members merge with those in the other files into one contract that the implementing type
 * must satisfy in full.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Bradefen.BusinessLogic.WebServices.License;
using Bradefen.BusinessLogic.WebServices.CustomCategory;
using Bradefen.Interfaces.License;
using TaldaLia.Bradefen.WebServices.Entities.License;
using Bradefen.Interfaces.CustomCategory.Filter;
using TaldaLia.Bradefen.WebServices.Entities.CustomCategory;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The request carries one filter object, and matching license-source DTOs come back in a typed
    /// Response. Clients call the UriTemplate string, so renaming only the method leaves the URL as
    /// it is, while editing the template moves the route for every caller.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementLicenseLicenseSourceByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLicenseLicenseSourceDTO>> AssetManagementLicenseLicenseSourceByFilter(Request<AssetManagementLicenseLicenseSourceFilter> request);

    /// <summary>
    /// The request carries a list, so several license sources are sent in one call, and the reply
    /// is typed with the same DTO as the read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateLicenseLicenseSource")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementLicenseLicenseSourceDTO>> AssetManagementSaveOrUpdateLicenseLicenseSource(Request<List<AssetManagementLicenseLicenseSourceDTO>> request);

    /// <summary>
    /// License sources are removed by a list of integer ids, whereas the custom-category deletes
    /// below take a filter object. The untyped Response returns no entity data.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteLicenseLicenseSource")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteLicenseLicenseSource(Request<List<int>> request);

    /// <summary>
    /// The filter type used here is also the payload of the matching delete, so one filter shape
    /// serves both selecting and removing custom category data.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetCustomCategoryDatasByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomCategoryDataDTO>> AssetManagementGetCustomCategoryDatasByFilter(Request<AssetManagementCustomCategoryDataFilter> request);

    /// <summary>
    /// This is a batch save like the license-source one: a list goes in and a Response typed with
    /// the data DTO comes out.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateCustomCategoryDatas")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomCategoryDataDTO>> AssetManagementSaveOrUpdateCustomCategoryDatas(Request<List<AssetManagementCustomCategoryDataDTO>> request);

    /// <summary>
    /// The delete takes a filter rather than ids, so which rows go depends on how the
    /// implementation applies the filter's contents.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteCustomCategoryDatas")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteCustomCategoryDatas(Request<AssetManagementCustomCategoryDataFilter> request);

    /// <summary>
    /// Layouts repeat the read, batch save and filter-delete pattern of category data, with their
    /// own DTO and filter types.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetCustomCategoryLayoutsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomCategoryLayoutDTO>> AssetManagementGetCustomCategoryLayoutsByFilter(Request<AssetManagementCustomCategoryLayoutFilter> request);

    /// <summary>
    /// A list of layout DTOs is saved in one call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateCustomCategoryLayouts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomCategoryLayoutDTO>> AssetManagementSaveOrUpdateCustomCategoryLayouts(Request<List<AssetManagementCustomCategoryLayoutDTO>> request);

    /// <summary>
    /// The layout filter type selects what is deleted, the same type the layout read accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteCustomCategoryLayouts")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteCustomCategoryLayouts(Request<AssetManagementCustomCategoryLayoutFilter> request);

    /// <summary>
    /// Columns follow the same pattern, with a dedicated column filter shared by the read and the
    /// delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetCustomCategoryColumnsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomCategoryColumnDTO>> AssetManagementGetCustomCategoryColumnsByFilter(Request<AssetManagementCustomCategoryColumnFilter> request);

    /// <summary>
    /// A list of column DTOs is saved in one call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateCustomCategoryColumns")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomCategoryColumnDTO>> AssetManagementSaveOrUpdateCustomCategoryColumns(Request<List<AssetManagementCustomCategoryColumnDTO>> request);

    /// <summary>
    /// Deletes columns matched by the column filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteCustomCategoryColumns")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteCustomCategoryColumns(Request<AssetManagementCustomCategoryColumnFilter> request);

    /// <summary>
    /// Settings complete the set of four custom-category entities, each with read, batch save and
    /// filter-delete.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementGetCustomCategorySettingsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomCategorySettingDTO>> AssetManagementGetCustomCategorySettingsByFilter(Request<AssetManagementCustomCategorySettingFilter> request);

    /// <summary>
    /// A list of setting DTOs is saved in one call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementSaveOrUpdateCustomCategorySettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementCustomCategorySettingDTO>> AssetManagementSaveOrUpdateCustomCategorySettings(Request<List<AssetManagementCustomCategorySettingDTO>> request);

    /// <summary>
    /// Deletes settings matched by the settings filter. The untyped Response means no setting DTOs
    /// are returned.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "AssetManagementDeleteCustomCategorySettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> AssetManagementDeleteCustomCategorySettings(Request<AssetManagementCustomCategorySettingFilter> request);
}
