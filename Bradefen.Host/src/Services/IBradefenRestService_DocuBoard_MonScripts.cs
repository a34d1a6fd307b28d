/*
 * Declares the monitoring script routes. Categories can be read by filter, saved one at a time and
 * deleted by id. Scripts can be read by filter and saved one at a time, with no delete route. All
 * are authenticated POSTs named after their methods that return Tasks and use
 * KnownTypes.GetKnownTypes.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.MonScripts;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The MonScriptCategoryFilter payload selects which categories come back as
    /// MonScriptCategoryDTO items.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonScriptCategoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptCategoryDTO>> GetMonScriptCategoriesByFilter(Request<MonScriptCategoryFilter> request);

    /// <summary>
    /// Takes a single category DTO rather than a list and replies with the same type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonScriptCategory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptCategoryDTO>> SaveOrUpdateMonScriptCategory(Request<MonScriptCategoryDTO> request);

    /// <summary>
    /// Deletes one category by integer id. The untyped Response carries no data back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteMonScriptCategory")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteMonScriptCategory(Request<int> request);

    /// <summary>
    /// Scripts have their own MonScriptFilter and DTO types, separate from the category types.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetMonScriptsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptDTO>> GetMonScriptsByFilter(Request<MonScriptFilter> request);

    /// <summary>
    /// Saves one script DTO per call. No delete route for scripts is declared.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateMonScript")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptDTO>> SaveOrUpdateMonScript(Request<MonScriptDTO> request);
}
