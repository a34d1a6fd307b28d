using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment;
using Bradefen.Common;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment;
using Bradefen.Host.Messages;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// Implements methods that facilitate communication with the bradefen service that uses the following functionality:
    /// - Deployable Job: Web services do perform tasks on a given Workstation to execute software application actions or install software applications
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService
    {
        #region Methods to read deployable job details and system crawler restarts

        /// <summary>
        /// Gets the deployable job details by using given filter and paging settings
        /// </summary>
        /// <param name="request"></param>
        /// <returns>Paging list of DeployableJobDTO objects</returns>
        public async Task<Response<PagingList<DeployableJobDTO>>> GetDeployableJobDetailsByFilter(Request<DeployableJobRequestDTO> request)
        {
            // Paging settings are copied out of the request into a PagingFilter, so the business
            // layer gets them apart from the search filter in request.Data.Filter.
            var pagingFilter = new PagingFilter
            {
                Page = request.Data.Page,
                EntriesPerPage = request.Data.EntriesPerPage,
                SortDescending = request.Data.SortDescending,
                SortOrderColumn = request.Data.SortOrderColumn
            };

            // IsPaging is passed as its own argument next to the PagingFilter. Whether the paging
            // settings apply is left to the business layer.
            var blResult = await Session.GetBL<DeployableJobWebServiceBL>().GetDeployableJobDetailsByFilter(request.Data.Filter, pagingFilter, request.Data.IsPaging);
            // Only a non-null business result is turned into a response. A null result becomes the
            // failure below.
            if (blResult is not null)
            {
                return Response<PagingList<DeployableJobDTO>>.FromBLResult(blResult);
            }

            // A null business result is reported as StatusCode.Failed with a fixed message rather
            // than being handed to FromBLResult.
            return Response<PagingList<DeployableJobDTO>>.AsFailure("Es gab keine Antwort gefunden", StatusCode.Failed);
        }

        /// <summary>
        /// Gets the system crawler next restart histories by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns>List of DeployableSystemCrawlerNextRestartHistoryDTO objects</returns>
        public async Task<Response<DeployableSystemCrawlerNextRestartHistoryDTO>> GetDeployableSystemCrawlerNextRestartHistoriesByFilter(Request<DeployableSystemCrawlerNextRestartHistoryFilter> request)
        {
            // The filter is passed on as received, and the business result goes straight to
            // FromBLResult with no null check here.
            var blResult = await Session.GetBL<DeployableSystemCrawlerNextRestartHistoryWebServiceBL>().GetDeployableSystemCrawlerNextRestartHistoriesByFilter(request.Data);
            return Response<DeployableSystemCrawlerNextRestartHistoryDTO>.FromBLResult(blResult);
        }

        /// <summary>
        /// Gets the system crawler next restart jobs by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns>List of DeployableSystemCrawlerNextRestartJobDTO objects</returns>
        public async Task<Response<DeployableSystemCrawlerNextRestartJobDTO>> GetDeployableSystemCrawlerNextRestartJobsByFilter(Request<DeployableSystemCrawlerNextRestartJobFilter> request)
        {
            var blResult = await Session.GetBL<DeployableSystemCrawlerNextRestartJobWebServiceBL>().GetDeployableSystemCrawlerNextRestartJobsByFilter(request.Data);
            return Response<DeployableSystemCrawlerNextRestartJobDTO>.FromBLResult(blResult);
        }

        #endregion
    }
}
