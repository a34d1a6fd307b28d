/*
 * Passes RMM agent command queue items between the web service layer and an inner business-logic
 * object that works on the same DAO session, using ObjectMapper to turn entities into DTOs.
 * Reading passes the filter straight through and maps the result. Saving converts each DTO to an
 * entity: it loads the stored item with the same I3D if there is one, otherwise it makes a new
 * one. It copies the DTO fields onto that entity, saves the list through the inner logic and maps
 * the returned list back. For monitoring-token logins, items are first bound to the device the
 * token belongs to.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using Bradefen.BusinessLogic.DocuBoard.MonScripts;
using Bradefen.Core;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.DocuBoard.MonScripts;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;

namespace Bradefen.BusinessLogic.WebServices.DocuBoard.MonScripts
{
    /// <summary>
    /// Webservice BL für RMM Agent Command Queue
    /// </summary>
    public class RMMAgentCommandWebserviceBL : BaseBL
    {
        /// <summary>
        /// Built on the constructor's session, so reads and saves here share one DAO session with
        /// this class.
        /// </summary>
        private readonly RMMAgentCommandBL _rmmAgentCommandBL;

        /// <summary>
        /// Session anlegen
        /// </summary>
        /// <param name="session">DAO-Session</param>
        public RMMAgentCommandWebserviceBL(DAOSession session)
            : base(session)
        {
            _rmmAgentCommandBL = new RMMAgentCommandBL(session);
        }

        /// <summary>
        /// Gets the RMM Agent Command Queue Items by filter.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>The result.</returns>
        public async Task<Result<List<RMMAgentCommandQueueItemDTO>>> GetRMMAgentCommandQueueItemsByFilter(RMMAgentCommandQueueItemsFilter filter)
        {
            // A null filter fails before any query runs.
            Guard.NotNull(filter, nameof(filter));

            var result = await _rmmAgentCommandBL.GetRMMAgentCommandQueueItemsByFilter(filter);
            var mapped = ObjectMapper.Map<List<RMMAgentCommandQueueItem>, List<RMMAgentCommandQueueItemDTO>>(result);

            return Result<List<RMMAgentCommandQueueItemDTO>>.AsSuccess(mapped);
        }

        /// <summary>
        /// Saves or updates the RMM Agent Command Queue Items.
        /// </summary>
        /// <param name="rmmAgentCommandQueueItems">The RMM Agent Command Queue Items.</param>
        /// <param name="user">The user.</param>
        /// <returns>The result.</returns>
        public async Task<Result<List<RMMAgentCommandQueueItemDTO>>> SaveOrUpdateRMMAgentCommandQueueItems(List<RMMAgentCommandQueueItemDTO> rmmAgentCommandQueueItems, LoggedInUser user)
        {
            Guard.NotNull(rmmAgentCommandQueueItems, nameof(rmmAgentCommandQueueItems));

            // Token logins may only touch queue items of their own device, and that device comes
            // from the token rather than from the request.
            if (user.IsMonitoringTokenLogin)
            {
                // The token record holds a device guid, and the asset device with that guid
                // supplies the I3D the items are bound to.
                var token = await Session.GetGenericDAO<PermanentLoginToken>().GetById(user.MonitoringTokenI3D);

                var device = await Session.GetGenericDAO<AssetManagementDevice>().GetEntity(x => x.DeviceGuid == token.DeviceGuid);
                foreach (var x in rmmAgentCommandQueueItems)
                {
                    // Only items with a positive I3D can already be stored. For those, the stored
                    // owner is checked, e.g. stored item 17 with DeviceI3D 5 sent by a token whose
                    // device is 8 throws, and this happens before any conversion or save.
                    if (x != null && x.I3D > 0)
                    {
                        var existing = await _rmmAgentCommandBL.GetRMMAgentCommandQueueItemByI3D(x.I3D);
                        // An I3D with no stored item passes and later becomes a new item.
                        if (existing != null && existing.DeviceI3D != device.I3D)
                        {
                            throw new UnauthorizedAccessException($"RMM agent command queue item {x.I3D} does not belong to the device of this token.");
                        }
                    }

                    // Overwrites whatever device the caller sent.
                    x.DeviceI3D = device.I3D;
                }
            }

            var convertedItems = new List<RMMAgentCommandQueueItem>();

            // Items are awaited one by one in list order, so the converted list keeps the input
            // order.
            foreach (var rmmAgentCommandQueueItemDTO in rmmAgentCommandQueueItems)
            {
                var inst = await ConvertRMMAgentCommandQueueItemDTOToEntity(rmmAgentCommandQueueItemDTO);
                convertedItems.Add(inst);
            }

            var result = await _rmmAgentCommandBL.SaveOrUpdateRMMAgentCommandQueueItems(convertedItems);
            var mapped = ObjectMapper.Map<List<RMMAgentCommandQueueItem>, List<RMMAgentCommandQueueItemDTO>>(result);

            return Result<List<RMMAgentCommandQueueItemDTO>>.AsSuccess(mapped);
        }

        /// <summary>
        /// Convert RMM Agent Command Queue Item DTO to Entity
        /// </summary>
        /// <param name="rmmAgentCommandQueueItemDTO">The DTO</param>
        private async Task<RMMAgentCommandQueueItem> ConvertRMMAgentCommandQueueItemDTOToEntity(RMMAgentCommandQueueItemDTO rmmAgentCommandQueueItemDTO)
        {
            Guard.NotNull(rmmAgentCommandQueueItemDTO, nameof(rmmAgentCommandQueueItemDTO));

            // A positive I3D that is found means the stored item is updated. A positive I3D that
            // is not found, or an I3D of zero or below, gives a new entity, and the DTO's I3D is
            // never copied onto it.
            var inst = rmmAgentCommandQueueItemDTO.I3D > 0
            ? await _rmmAgentCommandBL.GetRMMAgentCommandQueueItemByI3D(rmmAgentCommandQueueItemDTO.I3D)
            ?? new RMMAgentCommandQueueItem()
            : new RMMAgentCommandQueueItem();
            // Every listed field is overwritten from the DTO, so any field the DTO leaves at its
            // default replaces the stored value.
            inst.CommandType = rmmAgentCommandQueueItemDTO.CommandType;
            inst.CustomerI3D = rmmAgentCommandQueueItemDTO.CustomerI3D;
            inst.DeviceI3D = rmmAgentCommandQueueItemDTO.DeviceI3D;
            inst.TicketI3D = rmmAgentCommandQueueItemDTO.TicketI3D;
            inst.ScriptI3D = rmmAgentCommandQueueItemDTO.ScriptI3D;
            inst.ComandValue = rmmAgentCommandQueueItemDTO.ComandValue;
            inst.State = rmmAgentCommandQueueItemDTO.State;
            inst.Result = rmmAgentCommandQueueItemDTO.Result;
            inst.ExecutedDate = rmmAgentCommandQueueItemDTO.ExecutedDate;

            // Not saved here; the caller saves the whole list afterwards.
            return inst;
        }
    }
}
