/*
 * Adds the vendor warranty API settings to the shared REST contract as three authenticated POST
 * operations: a read by filter, a save of a list, and a delete by filter. Each one takes a single
 * Request wrapper as its whole body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.VendorWarrantyApi;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.VendorWarrantyApi;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWarrantySettingByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<VendorWarrantyApiSettingsDTO>> GetWarrantySettingByFilter(Request<VendorWarrantyApiSettingFilter> filter);

    /// <summary>
    /// One call carries any number of settings in a list. The reply uses the same
    /// VendorWarrantyApiSettingsDTO type as the filtered read above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWarrantySettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<VendorWarrantyApiSettingsDTO>> SaveOrUpdateWarrantySettings(Request<List<VendorWarrantyApiSettingsDTO>> settings);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteWarrantySetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteWarrantySetting(Request<VendorWarrantyApiSettingFilter> filter);
}
