/*
 * Adds to the partial IBradefenRestService contract three authenticated POST reads, each driven by
 * a filter. They cover deployable job details and the system crawler's next-restart histories and
 * jobs. Only the job details read wraps its result in PagingList<T>.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment;
using Bradefen.Common;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment;
using Bradefen.Host.Messages;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The result is PagingList&lt;DeployableJobDTO&gt; inside Response, so paging data travels
    /// with the DTOs. The two reads below return plain DTO Responses.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployableJobDetailsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PagingList<DeployableJobDTO>>> GetDeployableJobDetailsByFilter(Request<DeployableJobRequestDTO> request);

    /// <summary>
    /// Each next-restart read has its own filter type, matched to its own DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployableSystemCrawlerNextRestartHistoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployableSystemCrawlerNextRestartHistoryDTO>> GetDeployableSystemCrawlerNextRestartHistoriesByFilter(Request<DeployableSystemCrawlerNextRestartHistoryFilter> request);

    /// <summary>
    /// Shares the next-restart naming with the history read above but uses separate filter and DTO
    /// types.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployableSystemCrawlerNextRestartJobsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployableSystemCrawlerNextRestartJobDTO>> GetDeployableSystemCrawlerNextRestartJobsByFilter(Request<DeployableSystemCrawlerNextRestartJobFilter> request);
}
