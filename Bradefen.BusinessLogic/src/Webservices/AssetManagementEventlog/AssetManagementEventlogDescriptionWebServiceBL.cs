/*
 * Exposes event log descriptions to the web service layer as transfer objects. Each method builds
 * a new AssetManagementEventlogDescriptionBL on the inherited Session, awaits it, and converts
 * between entities and DTOs with ObjectMapper. Reads and saves map the whole Result wrapper in one
 * step, while the delete hands the business Result back untouched.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Events;
using TaldaLia.Bradefen.WebServices.Entities.Administration.AssetManagement;

namespace Bradefen.BusinessLogic.WebServices.AssetManagementEventlog
{
    public class AssetManagementEventlogDescriptionWebServiceBL : BaseBL
    {
        public AssetManagementEventlogDescriptionWebServiceBL(DAOSession session)
            : base(session)
        {
        }

        /// <summary>
        ///     Gets an Eventlog Descriptions By Filter
        /// </summary>
        /// <param name="filter">AssetManagementEventlogDescriptionFilter</param>
        /// <returns>List of AssetManagementEventlogDescriptionDTO</returns>
        public async Task<Result<List<AssetManagementEventlogDescriptionDTO>>> GetEventlogDescriptionsByFilter(AssetManagementEventlogDescriptionFilter filter)
        {
            // A fresh business object per call keeps no state between requests; the filter is
            // passed through unmapped because the business method takes the same filter type.
            var result = await new AssetManagementEventlogDescriptionBL(Session).GetDescriptionByFilter(filter);

            // The entity Result is mapped to a DTO Result as one object, unlike wrappers that map
            // only Data and rebuild the Result with FromResult.
            return ObjectMapper.Map<Result<List<AssetManagementEventlogDescription>>, Result<List<AssetManagementEventlogDescriptionDTO>>>(result);
        }

        /// <summary>
        ///     Save Or Update Eventlog Description
        /// </summary>
        /// <param name="toSave">List of AssetManagementEventlogDescriptionDTO</param>
        /// <returns>List of AssetManagementEventlogDescriptionDTO</returns>
        public async Task<Result<List<AssetManagementEventlogDescriptionDTO>>> SaveOrUpdateEventlogDescriptions(List<AssetManagementEventlogDescriptionDTO> toSave)
        {
            // The incoming DTO list is converted to entities before the save, so the business
            // layer never sees transfer objects.
            var result = await new AssetManagementEventlogDescriptionBL(Session)
                .SaveOrUpdateEventlogDescription(ObjectMapper.Map<List<AssetManagementEventlogDescriptionDTO>, List<AssetManagementEventlogDescription>>(toSave));

            // The list mapped back is the one the save returned, so callers get what the business
            // layer produced rather than their own input echoed.
            return ObjectMapper.Map<Result<List<AssetManagementEventlogDescription>>, Result<List<AssetManagementEventlogDescriptionDTO>>>(result);
        }

        /// <summary>
        ///     Deletes an Eventlog Descriptions By Filter
        /// </summary>
        /// <param name="filter">AssetManagementEventlogDescriptionFilter</param>
        /// <returns>Result</returns>
        public async Task<Result> DeleteEventlogDescriptionsByFilter(AssetManagementEventlogDescriptionFilter filter)
        {
            var result = await new AssetManagementEventlogDescriptionBL(Session).DeleteEventlogDescriptionsByFilter(filter);

            // A plain Result carries no entity data, so nothing needs mapping.
            return result;
        }

    }
}
