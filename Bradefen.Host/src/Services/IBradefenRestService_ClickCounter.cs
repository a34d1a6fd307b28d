/*
 * Declares an authenticated POST route that saves one click counter DTO and another that reads
 * click counters by an integer printer key.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.ClickCounter;
using Bradefen.BusinessLogic.WebServices.Mail.Templates;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Mail.Templates;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.ClickCounter;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The untyped Response returns no data, so a caller cannot read back the stored counter from
    /// this call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveClickCounter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveClickCounter(Request<DeviceClickCounterUnassignedDTO> request);

    /// <summary>
    /// The payload here is a List wrapped in the typed Response, rather than a bare DTO type as in
    /// the other reads.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetClickCounterByPrinterI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<List<DeviceClickCounterUnassignedDTO>>> GetClickCounterByPrinterI3D(Request<int> request);
}
