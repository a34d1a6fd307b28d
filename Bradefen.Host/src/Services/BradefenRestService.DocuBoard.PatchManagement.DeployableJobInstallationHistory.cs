using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// Implements methods that facilitate communication with the bradefen service that uses the following functionality:
    /// - Deployable Job: Web services do perform tasks on a given Workstation to execute software application actions or install software applications
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService
    {
        #region Methods to read jobs installation history from DeployableJobInstallationHistory Records

        /// <summary>
        /// Deletes deployable job installation historie by using filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response> PatchManagementDeleteDeployableJobInstallationHistoriesByFilter(Request<PatchManagementDeployableJobInstallationHistoryFilter> request)
        {
            // All installation history methods go through the same business class. None of them
            // read request.Ticket.
            var blResult = await Session.GetBL<PatchManagementDeployableJobInstallationHistoryInstallationHistoryWebServiceBL>().DeleteDeployableJobInstallationHistoriesByFilter(request.Data);
            return Response.FromResult(blResult);
        }

        /// <summary>
        /// Deletes jobs installation history by using device i3d
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response> PatchManagementDeleteDeployableJobInstallationHistoriesFromDbByDeviceI3D(Request<int> request)
        {
            // request.Data is the device I3D itself. By the business method's name, that device's
            // history entries are removed from the database rather than selected through a filter.
            var blResult = await Session.GetBL<PatchManagementDeployableJobInstallationHistoryInstallationHistoryWebServiceBL>().DeletePatchManagementDeployableJobInstallationHistoryFromDbByDeviceI3D(request.Data);
            return Response.FromResult(blResult);
        }

        /// <summary>
        /// Updates last installation result, status code, result text or installed other entries for device
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response> UpdateDeployableJobInstallationHistoryEntryForDevice(Request<UpdateDeviceJobHistoryRequestDTO> request)
        {
            // The update DTO is passed on whole. Which of its fields change the device's entry is
            // decided in the business layer.
            var blResult = await Session.GetBL<PatchManagementDeployableJobInstallationHistoryInstallationHistoryWebServiceBL>().UpdateDeployableJobInstallationHistoryEntryForDevice(request.Data);
            return Response.FromResult(blResult);
        }



        /// <summary>
        /// Gets the deployable job installation histories by using given filter
        /// </summary>
        /// <param name="request"></param>
        /// <returns>List of PatchManagementDeployableJobInstallationHistoryDTO objects</returns>
        public async Task<Response<PatchManagementDeployableJobInstallationHistoryDTO>> PatchManagementGetDeployableJobInstallationHistoriesByFilter(Request<PatchManagementDeployableJobInstallationHistoryFilter> request)
        {
            // The filter type matches the one used for deletion above, so a filter tried here
            // selects the same records a delete would remove.
            var blResult = await Session.GetBL<PatchManagementDeployableJobInstallationHistoryInstallationHistoryWebServiceBL>().GetDeployableJobInstallationHistoriesByFilter(request.Data);
            return Response<PatchManagementDeployableJobInstallationHistoryDTO>.FromBLResult(blResult);
        }

        /// <summary>
        /// Saves or updates a list of deployable job installation history
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<Response<PatchManagementDeployableJobInstallationHistoryDTO>> PatchManagementSaveOrUpdateDeployableJobInstallationHistoryList(Request<List<PatchManagementDeployableJobInstallationHistoryDTO>> request)
        {
            // The list goes to the business layer in a single call, and its result is returned
            // through FromBLResult unchanged.
            var blResult = await Session.GetBL<PatchManagementDeployableJobInstallationHistoryInstallationHistoryWebServiceBL>().SaveOrUpdateDeployableJobInstallationHistoryList(request.Data);
            return Response<PatchManagementDeployableJobInstallationHistoryDTO>.FromBLResult(blResult);
        }

        #endregion
    }
}
