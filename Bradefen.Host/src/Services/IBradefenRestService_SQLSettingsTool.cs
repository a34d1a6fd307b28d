/*
 * Declares the SQL settings tool part of the partial REST service contract. It has four
 * authenticated POST operations, and each takes a plain Request and returns one kind of system
 * data as a DTO response: configurations, databases, database files or tables.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.SQLSettingsTool;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.SQLSettingstool;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Here, as in every operation of this file, the UriTemplate equals the method name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSysConfigurations")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SysConfigurationsDTO>> GetSysConfigurations(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSysDatabases")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SysDatabasesDTO>> GetSysDatabases(Request request);

    /// <summary>
    /// The path repeats "Sys" just as the method name does, so clients must call exactly
    /// "GetSysSysfiles".
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSysSysfiles")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SysSysfilesDTO>> GetSysSysfiles(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetSysTables")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<SysTablesDTO>> GetSysTables(Request request);
}
