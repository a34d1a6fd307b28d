using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.BusinessLogic.Dalrotia;
using Bradefen.Data.Entities.Dalrotia;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.WebServices.Dalrotia
{
    /// <summary>
    /// This class is a WebServiceBL class for AssetManagementDalrotiaSchedulerProfileAssignment.
    /// </summary>
    public class AssetManagementDalrotiaSchedulerProfileAssignmentWebServiceBL : BaseBL
    {
        /// <summary>
        /// Each method creates its own AssetManagementDalrotiaSchedulerProfileAssignmentBL on the
        /// session passed here, so no state is kept between calls.
        /// </summary>
        public AssetManagementDalrotiaSchedulerProfileAssignmentWebServiceBL(DAOSession session)
            : base(session)
        {
        }

        /// <summary>
        ///     Gets an Asset Management Dalrotia Scheduler Profile Assignment
        /// </summary>
        /// <param name="filter">AssetManagementDalrotiaSchedulerProfileAssignmentFilter</param>
        /// <returns>List of AssetManagementDalrotiaSchedulerProfileAssignmentDTO</returns>
        public async Task<Result<List<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>>> GetAssetManagementDalrotiaSchedulerProfileAssignment(AssetManagementDalrotiaSchedulerProfileAssignmentFilter filter)
        {
            // The filter is passed through unchanged; its interpretation, including an empty
            // filter, lies with the business layer.
            var result = await new AssetManagementDalrotiaSchedulerProfileAssignmentBL(Session).GetAssetManagementDalrotiaSchedulerProfileAssignment(filter);

            // The full Result is mapped, so the status and message travel through the same mapping
            // as the data.
            return ObjectMapper.Map<Result<List<AssetManagementDalrotiaSchedulerProfileAssignment>>, Result<List<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>>>(result);
        }

        /// <summary>
        ///     Save Or Update Asset Management Dalrotia Scheduler Profile Assignment
        /// </summary>
        /// <param name="list">List of AssetManagementDalrotiaSchedulerProfileAssignmentDTO</param>
        /// <returns>List of AssetManagementDalrotiaSchedulerProfileAssignmentDTO</returns>
        public async Task<Result<List<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>>> SaveOrUpdateAssetManagementDalrotiaSchedulerProfileAssignment(List<AssetManagementDalrotiaSchedulerProfileAssignmentDTO> list)
        {
            // The whole list is mapped in one call before saving; the business layer receives
            // entities, never transfer objects.
            var configurations = ObjectMapper.Map<List<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>, List<AssetManagementDalrotiaSchedulerProfileAssignment>>(list);
            var result = await new AssetManagementDalrotiaSchedulerProfileAssignmentBL(Session).SaveOrUpdateAssetManagementDalrotiaSchedulerProfileAssignment(configurations);

            // Mapping the returned Result instead of the input list gives the caller whatever the
            // save produced, such as new keys.
            return ObjectMapper.Map<Result<List<AssetManagementDalrotiaSchedulerProfileAssignment>>, Result<List<AssetManagementDalrotiaSchedulerProfileAssignmentDTO>>>(result);
        }

        /// <summary>
        ///     Deletes an Asset Management Dalrotia Scheduler Profile Assignment
        /// </summary>
        /// <param name="filter">AssetManagementDalrotiaSchedulerProfileAssignmentFilter</param>
        /// <returns>List of int</returns>
        public async Task<Result<List<int>>> DeleteAssetManagementDalrotiaSchedulerProfileAssignment(AssetManagementDalrotiaSchedulerProfileAssignmentFilter filter)
        {
            // Passed through unchanged; the id list comes straight from the business layer.
            var result = await new AssetManagementDalrotiaSchedulerProfileAssignmentBL(Session).DeleteAssetManagementDalrotiaSchedulerProfileAssignment(filter);

            return result;
        }
    }
}
