using Bradefen.BusinessLogic.Monitoring.NAble.Asset;
using Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.Administration.AssetManagement;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Events;
using TaldaLia.Bradefen.WebServices.Entities.Eventlog;
using EventlogEntity = Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents.AssetManagementEventlog;

namespace Bradefen.BusinessLogic.WebServices.AssetManagementEventlog
{
    /// <summary>
    /// Web-service facade over AssetManagementEventlogBL: each call builds a fresh BL on the same
    /// Session and, where entities come back, maps them to transfer objects so stored records never
    /// leave this layer.
    /// </summary>
    public class AssetManagementEventlogWebServiceBL : BaseBL
    {
        public AssetManagementEventlogWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Gets Eventlogs with filter
        /// </summary>
        /// <param name="filter"></param>
        /// <returns>a List of entity DTPs</returns>
        public async Task<Result<List<AssetManagementEventlogDTO>>> GetAssetManagementEventlogsByFilter(AssetManagementEventlogFilter filter)
        {
            AssetManagementEventlogBL bl = new AssetManagementEventlogBL(Session);
            var eventlogs = await bl.GetEventlogsByFilter(filter);
            // The whole Result wrapper is mapped, not just the list, so a failed Result passes its
            // state to the caller instead of being unwrapped here.
            return ObjectMapper.Map<Result<List<EventlogEntity>>, Result<List<AssetManagementEventlogDTO>>>(eventlogs);
        }

        /// <summary>
        /// Saves or updates NoC Eventlogs for Asset Management
        /// </summary>
        /// <param name="toSave">List of entity DTPs</param>
        /// <returns>success or fail</returns>
        public async Task<Result> SaveOrUpdateAssetManagementEventlogs(List<AssetManagementEventlogDTO> toSave, bool firstCall)
        {
            AssetManagementEventlogBL bl = new AssetManagementEventlogBL(Session);
            // The DTO list is mapped to entities before the BL sees it, so any field without a
            // mapping to the entity is not saved; firstCall is passed through unchanged.
            var result = await bl.SaveOrUpdateEventlogs(ObjectMapper.Map<List<AssetManagementEventlogDTO>, List<EventlogEntity>>(toSave),firstCall);
            return result;
        }

        /// <summary>
        /// Deletes Asset Management Eventlogs found with filter
        /// </summary>
        /// <param name="filter"></param>
        /// <returns>success or fail</returns>
        public async Task<Result> DeleteAssetManagementEventlogs(AssetManagementEventlogFilter filter)
        {
            AssetManagementEventlogBL bl = new AssetManagementEventlogBL(Session);
            var result = await bl.DeleteEventlogs(filter);
            return result;
        }

        /// <summary>
        /// Gets specific events from a filter using paging
        /// </summary>
        /// <param name="pagingFilter"></param>
        /// <returns>PagingList of Asset Management Events</returns>
        public async Task<Result<PagingList<AssetManagementEventlogDTO>>> GetEventlogByFilterPaging(AssetManagementEventlogPagingFilter pagingFilter)
        {
            AssetManagementEventlogBL bl = new AssetManagementEventlogBL(Session);
            var events = await bl.GetEventlogsByFilterPaging(pagingFilter);
            // Mapping the Result<PagingList<...>> as one type keeps the paging data alongside the
            // mapped page; only the items change type.
            return ObjectMapper.Map<Result<PagingList<EventlogEntity>>, Result<PagingList<AssetManagementEventlogDTO>>>(events);
        }

        /// <summary>
        /// Gets the amount of the specific event severities 
        /// </summary>
        /// <param name="filter"></param>
        /// <returns>List of objects containing the specific severity with the count</returns>
        public async Task<Result<List<AssetManagementEventlogSeverityCountObject>>> GetSeverityCounts(AssetManagementEventlogFilter filter)
        {
            AssetManagementEventlogBL bl = new AssetManagementEventlogBL(Session);
            var result = await bl.GetSeverityCounts(filter);
            // Severity counts are returned as the BL produced them, with no mapping step, because
            // they are already transfer objects.
            return result;
        }

        /// <summary>
        /// Gets specific event Ids for queries
        /// </summary>
        /// <param name="customerI3D"></param>
        /// <returns>A list of all event ids from a customer id</returns>
        public async Task<Result<List<EventlogEventIdObject>>> GetEventlogIds(int customerI3D)
        {
            AssetManagementEventlogBL bl = new AssetManagementEventlogBL(Session);
            // Event IDs are scoped by customer, while providers below are scoped by device; the
            // two lookups take different keys.
            var result = await bl.GetEventlogEventIds(customerI3D);
            return result;
        }

        /// <summary>
        /// Gets eventlog providers filtered by deviceId
        /// </summary>
        /// <param name="deviceI3D"></param>
        public async Task<Result<List<string>>> GetEventlogProviders(int deviceI3D)
        {
            AssetManagementEventlogBL bl = new AssetManagementEventlogBL(Session);
            var result = await bl.GetEventlogProviders(deviceI3D);
            return result;
        }

        /// <summary>
        /// Gets the latest inventory date time asynchronously.
        /// </summary>
        /// <param name="filter">The filter.</param>
        public async Task<Result<DateTime?>> GetLatestEventlogInventoryDate(AssetManagementEventlogFilter filter)
        {
            AssetManagementEventlogBL bl = new AssetManagementEventlogBL(Session);
            // The Result may hold a null date, which the return type allows for.
            var result = await bl.GetLatestEventlogInventoryDate(filter);
            return result;
        }

    }
}
