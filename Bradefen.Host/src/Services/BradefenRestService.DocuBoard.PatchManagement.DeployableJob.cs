using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.RestRequests.Deployment;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// Implements methods that facilitate communication with the bradefen service that uses the following functionality:
    /// - Deployable Job: Web services do perform tasks on a given Workstation to execute software application actions or install software applications
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService
    {
        #region Methods to create web service library in devices within client environment

        /// <summary>
        /// Deletes the deployable jobs by using given deployable jobs filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response> PatchManagementDeleteDeployableJobsByFilter(Request<PatchManagementDeployableJobFilter> request)
        {
            // The user is resolved from the request ticket before anything is deleted. The filter
            // and that user both go to the business layer in one call.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);
            var blResult = await Session.GetBL<PatchManagementDeployableJobWebServiceBL>().DeleteDeployableJobsByFilter(request.Data, loggedInUser);
            return Response.FromResult(blResult);
        }

        /// <summary>
        /// Gets deployable jobs by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns>List of PatchManagementDeployableJobDTO objects</returns>
        public async Task<Response<PatchManagementDeployableJobDTO>> PatchManagementGetDeployableJobsByFilter(Request<PatchManagementDeployableJobFilter> request)
        {
            // The user has to be resolved first, because the login type decides whether the
            // caller's filter is narrowed below.
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            // For a web account login, any customer list the caller sent is replaced by that
            // account's single customer. request.Data is changed in place before it reaches the
            // business layer.
            if (loggedInUser.IsWebAccountLogin)
            {
                // Reading .Value requires the web account to carry a customer I3D.
                request.Data.CustomerI3Ds = new List<int> { loggedInUser.WebAccount.CustomerI3D.Value };
            }

            var blResult = await Session.GetBL<PatchManagementDeployableJobWebServiceBL>().GetDeployableJobsByFilter(request.Data);
            return Response<PatchManagementDeployableJobDTO>.FromBLResult(blResult);
        }

        /// <summary>
        /// Saves or updates a list of deployable jobs
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response<PatchManagementDeployableJobDTO>> PatchManagementSaveOrUpdateDeployableJobList(Request<List<SaveDeployableJobRequest>> request)
        {
            // Both the app user and the logged-in user are read from the same ticket, and the save
            // call receives both.
            var currentAppUser = await GetAppUserByTicket(request.Ticket);
            var loggedInUser = await GetLoggedInUserByTicket(request.Ticket, true);

            // Monitoring token logins are turned away before the business layer is reached. They
            // get an empty message and StatusCode.Failed, and nothing is saved.
            if (loggedInUser.IsMonitoringTokenLogin)
            {
                return Response<PatchManagementDeployableJobDTO>.AsFailure("", StatusCode.Failed);
            }

            var blResult = await Session.GetBL<PatchManagementDeployableJobWebServiceBL>().SaveOrUpdateDeployableJobList(request.Data, currentAppUser, loggedInUser);
            return Response<PatchManagementDeployableJobDTO>.FromBLResult(blResult);
        }

        /// <summary>
        /// Creates Demo Jobs for DemoTenant
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response> PatchManagementCreateDemoKioskDeployableJobs(Request request)
        {
            // Only the app user's I3D is handed to CreateDemoJobs. This method makes no login-type
            // check.
            var currentAppUser = await GetAppUserByTicket(request.Ticket);

            var blResult = await Session.GetBL<PatchManagementDeployableJobWebServiceBL>().CreateDemoJobs(currentAppUser.I3D);
            return Response.FromResult(blResult);
        }
        #endregion
    }
}
