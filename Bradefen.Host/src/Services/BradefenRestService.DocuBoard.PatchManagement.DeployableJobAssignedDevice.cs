using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Host.Messages;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// Implements methods that facilitate communication with the bradefen service that uses the following functionality:
    /// - Deployable Job: Web services do perform tasks on a given Workstation to execute software application actions or install software applications
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService
    {
        #region Methods to execute PatchManagement web service scripts in devices within client environment

        /// <summary>
        /// Deletes the PatchManagement deployable job assigned devices by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response> PatchManagementDeleteDeployableJobAssignedDevicesByFilter(Request<Bradefen.Interfaces.DocuBoard.PackageDeployment.PatchManagementDeployableJobAssignedDeviceFilter> request)
        {
            // None of the assigned-device methods read request.Ticket. The filter reaches the
            // business layer exactly as the caller sent it, and the result is wrapped by
            // Response.FromResult.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedDeviceWebServiceBL>().DeleteDeployableJobAssignedDevicesByFilter(request.Data);
            return Response.FromResult(blResult);
        }

        /// <summary>
        /// Gets the PatchManagement deployable job assigned devices by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns>List of PatchManagementDeployableJobAssignedDeviceDTO objects</returns>
        public async Task<Response<PatchManagementDeployableJobAssignedDeviceDTO>> PatchManagementGetDeployableJobAssignedDevicesByFilter(Request<Bradefen.Interfaces.DocuBoard.PackageDeployment.PatchManagementDeployableJobAssignedDeviceFilter> request)
        {
            // The filter type is the same fully qualified one used for deletion, so a filter that
            // selects rows here would select the same kind of rows for delete.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedDeviceWebServiceBL>().GetDeployableJobAssignedDevicesByFilter(request.Data);
            return Response<PatchManagementDeployableJobAssignedDeviceDTO>.FromBLResult(blResult);
        }

        /// <summary>
        /// Saves or updates a list of PatchManagement deployable job assigned devices
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response<PatchManagementDeployableJobAssignedDeviceDTO>> PatchManagementSaveOrUpdateDeployableJobAssignedDeviceList(Request<List<PatchManagementDeployableJobAssignedDeviceDTO>> request)
        {
            // The whole list goes to the business layer in a single call. Splitting into single
            // items and reporting each one is left to that layer.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedDeviceWebServiceBL>().SaveOrUpdateDeployableJobAssignedDeviceList(request.Data);
            return Response<PatchManagementDeployableJobAssignedDeviceDTO>.FromBLResult(blResult);
        }

        #endregion
    }
}
