using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// Implements methods that facilitate communication with the bradefen service that uses the following functionality:
    /// - Deployable Job: Web services do perform tasks on a given Workstation to execute software application actions or install software applications
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService
    {
        #region Methods to manage objects assigned to PatchManagement deployable jobs

        /// <summary>
        /// Deletes the PatchManagement deployable job assigned objects by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns>List of deleted I3Ds</returns>
        public async Task<Response<int>> PatchManagementDeleteDeployableJobAssignedObjects(Request<PatchManagementDeployableJobAssignedObjectFilter> request)
        {
            // The response is typed on int. By the summary, it carries the I3Ds of the deleted
            // objects rather than a count. The filter is passed on unchanged.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedObjectWebServiceBL>().DeleteDeployableJobAssignedObjects(request.Data);
            return Response<int>.FromBLResult(blResult);
        }

        /// <summary>
        /// Gets the PatchManagement deployable job assigned objects by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns>List of PatchManagementDeployableJobAssignedObjectDTO objects</returns>
        public async Task<Response<PatchManagementDeployableJobAssignedObjectDTO>> PatchManagementGetDeployableJobAssignedObjectsByFilter(Request<PatchManagementDeployableJobAssignedObjectFilter> request)
        {
            // The business method called here is GetDeployableJobAssignedObjects, without the
            // ByFilter suffix, although it takes the same filter as the delete above.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedObjectWebServiceBL>().GetDeployableJobAssignedObjects(request.Data);
            return Response<PatchManagementDeployableJobAssignedObjectDTO>.FromBLResult(blResult);
        }

        /// <summary>
        /// Saves or updates a list of PatchManagement deployable job assigned objects
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response<PatchManagementDeployableJobAssignedObjectDTO>> PatchManagementSaveOrUpdateDeployableJobAssignedObjects(Request<List<PatchManagementDeployableJobAssignedObjectDTO>> request)
        {
            // The list is passed on as received in one call. No user or ticket is involved for
            // assigned objects.
            var blResult = await Session.GetBL<PatchManagementDeployableJobAssignedObjectWebServiceBL>().SaveOrUpdateDeployableJobAssignedObjects(request.Data);
            return Response<PatchManagementDeployableJobAssignedObjectDTO>.FromBLResult(blResult);
        }

        #endregion
    }
}
