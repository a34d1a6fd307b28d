using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler;
using TaldaLia.Bradefen.WebServices.RestRequests.Deployment;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// Implements methods that facilitate communication with the bradefen service that uses the following functionality:
    /// - Deployable Job: Web services do perform tasks on a given Workstation to execute software application actions or install software applications
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService
    {
        #region Methods to execute PATCH MANAGEMENT web service scripts in devices within client environment

        /// <summary>
        /// Deletes the deployable job assigned packages by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response> PatchManagementDeleteDeployableJobAssignedPackagesByFilter(Request<PatchManagementDeployableJobAssignedPackagesFilter> request)
        {
            // The delete uses the same filter type as both read methods below, so the same filter
            // values address the same package assignments.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedPackagesWebServiceBL>().DeleteDeployableJobAssignedPackagesByFilter(request.Data);
            return Response.FromResult(blResult);
        }

        /// <summary>
        /// Gets the deployable job assigned packages by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns>List of PatchManagementDeployableJobAssignedPackagesDTO objects</returns>
        public async Task<Response<PatchManagementDeployableJobAssignedPackagesDTO>> PatchManagementGetDeployableJobAssignedPackagesByFilter(Request<PatchManagementDeployableJobAssignedPackagesFilter> request)
        {
            // The filter is passed on unchanged, and the business result is wrapped by
            // FromBLResult as is.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedPackagesWebServiceBL>().GetDeployableJobAssignedPackagesByFilter(request.Data);
            return Response<PatchManagementDeployableJobAssignedPackagesDTO>.FromBLResult(blResult);
        }

        /// <summary>
        /// Gets the deployable job assigned packages overview by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns>List of PatchManagementDeployableJobAssignedPackagesOverviewDTO objects</returns>
        public async Task<Response<PatchManagementDeployableJobAssignedPackagesOverviewDTO>> PatchManagementGetDeployableJobAssignedPackagesOverviewByFilter(Request<PatchManagementDeployableJobAssignedPackagesFilter> request)
        {
            // This method takes the same filter as the detailed read but returns overview DTOs, so
            // one filter serves both views.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedPackagesWebServiceBL>().GetDeployableJobAssignedPackagesOverviewByFilter(request.Data);
            return Response<PatchManagementDeployableJobAssignedPackagesOverviewDTO>.FromBLResult(blResult);
        }

        /// <summary>
        /// Saves or updates a list of deployable job assigned packages
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response<PatchManagementDeployableJobAssignedPackagesDTO>> PatchManagementSaveOrUpdateDeployableJobAssignedPackageList(Request<List<PatchManagementDeployableJobAssignedPackagesDTO>> request)
        {
            // The complete list is handed over in one call. How new and existing entries are told
            // apart is left to the business layer.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedPackagesWebServiceBL>().SaveOrUpdateDeployableJobAssignedPackageList(request.Data);
            return Response<PatchManagementDeployableJobAssignedPackagesDTO>.FromBLResult(blResult);
        }

        /// <summary>
        /// Gets the package names for deployable jobs assigned by using given deployable job i3ds
        /// </summary>
        /// <param name="request"></param>
        /// <returns>The PatchManagementDeployableJobAssignedPackageNamesDTO object</returns>
        public async Task<Response<PatchManagementDeployableJobAssignedPackageNamesDTO>> GetPatchManagementDeployableJobAssignedPackageNames(Request<IList<int>> request)
        {
            // request.Data is a bare list of deployable job I3Ds, passed on directly. One names
            // DTO comes back for the whole list rather than one per job.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedPackagesWebServiceBL>().GetPatchManagementDeployableJobAssignedPackageNames(request.Data);
            return Response<PatchManagementDeployableJobAssignedPackageNamesDTO>.FromBLResult(blResult);
        }

        /// <summary>
        /// Gets the jobs history by given device I3D and job I3Ds
        /// </summary>
        /// <param name="request"></param>
        /// <returns>The PatchManagementDeployableJobWithHistoryDTO object</returns>
        public async Task<Response<PatchManagementDeployableJobWithHistoryDTO>> GetPatchManagementJobsHistoryByDevice(Request<GetPatchManagementJobsHistoryRequest> request)
        {
            // The request is unpacked into a device I3D and the job I3Ds, so the history is
            // limited to that one device and those jobs.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedPackagesWebServiceBL>().GetPatchManagementJobsHistoryByDevice(request.Data.DeviceI3D, request.Data.JobI3Ds);
            return Response<PatchManagementDeployableJobWithHistoryDTO>.FromBLResult(blResult);
        }

        #endregion
    }
}
