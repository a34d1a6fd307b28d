using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Dalrotia;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Dalrotia;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using static Bradefen.Interfaces.BL.ResultStatus;

namespace Bradefen.BusinessLogic.WebServices.Dalrotia
{
    /// <summary>
    /// Unlike the other wrappers, this one keeps a single crawler job business object built once in
    /// the constructor and reused by every call.
    /// </summary>
    public class AssetManagementCrawlerJobWebServiceBL : BaseBL
    {
        private readonly AssetManagementCrawlerJobBL _crawlerJobBL;
        public AssetManagementCrawlerJobWebServiceBL(DAOSession session) : base(session)
        {
            _crawlerJobBL = new AssetManagementCrawlerJobBL(session);
        }

        /// <summary>
        ///     Gets an Crawler Job
        /// </summary>
        /// <param name="filter">AssetManagementCrawlerJobFilter</param>
        /// <returns>List of AssetManagementCrawlerJob</returns>
        public async Task<Result<IList<AssetManagementCrawlerJobDTO>>> GetCrawlerJobs(AssetManagementCrawlerJobFilter filter)
        {
            // The business result is checked for an error before its data is mapped.
            var result = await _crawlerJobBL.GetCrawlerJobs(filter);
            if (result.Status == Error)
            {
                // An error result is passed on with its status and without data.
                return Result<IList<AssetManagementCrawlerJobDTO>>.FromResult(result);
            }

            // Every other status is returned as success with mapped data;
            // mapping into a new list gives a list even when no jobs match.
            return Result<IList<AssetManagementCrawlerJobDTO>>.AsSuccess(
                    ObjectMapper.Map(result.Data, new List<AssetManagementCrawlerJobDTO>()));
        }

        /// <summary>
        ///     Save Crawler Job
        /// </summary>
        /// <param name="user">LoggedInUser</param>
        /// <param name="job">AssetManagementCrawlerJobDTO</param>
        /// <returns>int</returns>
        public async Task<Result<int>> SaveCrawlerJob(LoggedInUser user, AssetManagementCrawlerJobDTO job)
        {
            AssetManagementCrawlerJob data;
            // An I3D of zero or less means a new job; a positive I3D loads the stored job so that
            // fields the transfer object does not map keep their stored values.
            if (job.I3D <= 0)
            {
                data = new AssetManagementCrawlerJob();
            }
            else
            {
                var getData = await _crawlerJobBL.GetCrawlerJob(job.I3D);
                // Only an error stops the save here; other statuses go on with whatever
                // data the load returned.
                if (getData.Status == Error)
                {
                    return Result<int>.FromResult(getData);
                }

                data = getData.Data;
            }

            // Mapping onto the existing instance overwrites only the mapped members of the loaded
            // or new entity.
            data = ObjectMapper.Map(job, data);

            // The user is passed so the business layer can record who saved the job.
            var result = await _crawlerJobBL.SaveCrawlerJob(user.User, data);

            return result;
        }

        /// <summary>
        ///     Deletes an Crawler Job By Filter
        /// </summary>
        /// <param name="crawlerJobFilter">AssetManagementCrawlerJobFilter</param>
        /// <returns>List of Id Of Content</returns>
        public async Task<Result<List<int>>> DeleteCrawlerJobs(AssetManagementCrawlerJobFilter crawlerJobFilter)
        {
            var result = await _crawlerJobBL.DeleteCrawlerJob(crawlerJobFilter);
            return result;
        }
    }
}
