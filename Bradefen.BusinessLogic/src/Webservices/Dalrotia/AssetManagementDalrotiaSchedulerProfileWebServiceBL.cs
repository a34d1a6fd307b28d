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
    /// This class is a WebServiceBL class for AssetManagementDalrotiaSchedulerProfiles.
    /// </summary>
    public class AssetManagementDalrotiaSchedulerProfileWebServiceBL : BaseBL
    {
        /// <summary>
        /// Each call builds a new AssetManagementDalrotiaSchedulerProfileBL on this session, so the
        /// wrapper holds no state of its own.
        /// </summary>
        public AssetManagementDalrotiaSchedulerProfileWebServiceBL(DAOSession session)
            : base(session)
        {
        }

        /// <summary>
        ///     Gets an Asset Management Dalrotia Scheduler Profile
        /// </summary>
        /// <param name="filter">AssetManagementDalrotiaSchedulerProfileFilter</param>
        /// <returns>List of AssetManagementDalrotiaSchedulerProfileDTO</returns>
        public async Task<Result<List<AssetManagementDalrotiaSchedulerProfileDTO>>> GetAssetManagementDalrotiaSchedulerProfile(AssetManagementDalrotiaSchedulerProfileFilter filter)
        {
            // The filter is handed on as is; no checks are made here.
            var result = await new AssetManagementDalrotiaSchedulerProfileBL(Session).GetAssetManagementDalrotiaSchedulerProfile(filter);

            // Result to Result mapping keeps the status and message with the converted data.
            return ObjectMapper.Map<Result<List<AssetManagementDalrotiaSchedulerProfile>>, Result<List<AssetManagementDalrotiaSchedulerProfileDTO>>>(result);
        }

        /// <summary>
        ///     Save Or Update Asset Management Dalrotia Scheduler Profile
        /// </summary>
        /// <param name="list">List of AssetManagementDalrotiaSchedulerProfileDTO</param>
        /// <returns>List of AssetManagementDalrotiaSchedulerProfileDTO</returns>
        public async Task<Result<List<AssetManagementDalrotiaSchedulerProfileDTO>>> SaveOrUpdateAssetManagementDalrotiaSchedulerProfile(List<AssetManagementDalrotiaSchedulerProfileDTO> list)
        {
            // The list is converted to entities first, because the business layer only takes
            // entities.
            var configurations = ObjectMapper.Map<List<AssetManagementDalrotiaSchedulerProfileDTO>, List<AssetManagementDalrotiaSchedulerProfile>>(list);
            // The save receives the mapped entity list, and its result, not the input, is what
            // goes back.
            var result = await new AssetManagementDalrotiaSchedulerProfileBL(Session).SaveOrUpdateAssetManagementDalrotiaSchedulerProfile(configurations);

            // Mapping the result lets the caller see keys or values set during the save.
            return ObjectMapper.Map<Result<List<AssetManagementDalrotiaSchedulerProfile>>, Result<List<AssetManagementDalrotiaSchedulerProfileDTO>>>(result);
        }

        /// <summary>
        ///     Deletes an Asset Management Dalrotia Scheduler Profile By Filter
        /// </summary>
        /// <param name="filter">AssetManagementDalrotiaSchedulerProfileFilter</param>
        /// <returns>List of int</returns>
        public async Task<Result<List<int>>> DeleteAssetManagementDalrotiaSchedulerProfile(AssetManagementDalrotiaSchedulerProfileFilter filter)
        {
            // The returned ids are passed on without conversion.
            var result = await new AssetManagementDalrotiaSchedulerProfileBL(Session).DeleteAssetManagementDalrotiaSchedulerProfile(filter);

            return result;
        }
    }
}
