/*
 * Reads, saves and deletes the items placed in server racks, mapping between DTOs and entities
 * with ObjectMapper and using the session's generic DAO. Reading narrows by item ids and rack ids,
 * where an empty or missing list sets no limit. Deleting goes either by item ids or by rack ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.Data.Entities.DocuBoard.ServerRack;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ServerRack;
using TaldaLia.Bradefen.WebServices.Entities.ServerRack;

namespace Bradefen.BusinessLogic.WebServices.ServerRack
{
    /// <summary>
    /// Items placed in server racks (devices with position and images), read and written as DTOs.
    /// </summary>
    public class ServerRackItemWebServiceBL : BaseBL
    {
        public ServerRackItemWebServiceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        public async Task<Result<List<ServerRackItemDTO>>> GetServerRackItems(ServerRackItemFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            // Empty lists become null so the query below treats them as no limit. With both lists
            // given an item must be in both; with neither, every item is returned.
            var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
            var rackI3Ds = filter.ServerRackI3Ds is { Count: > 0 } ? filter.ServerRackI3Ds : null;
            var items = await Session.GetGenericDAO<ServerRackItem>()
                .GetList(i => (i3Ds == null || i3Ds.Contains(i.I3D)) && (rackI3Ds == null || rackI3Ds.Contains(i.ServerRackI3D)));

            return Result<List<ServerRackItemDTO>>.AsSuccess(ObjectMapper.Map<IList<ServerRackItem>, List<ServerRackItemDTO>>(items));
        }

        /// <summary>
        /// Items are saved one after another in list order, and the saved entities are mapped back
        /// in that order.
        /// </summary>
        public async Task<Result<List<ServerRackItemDTO>>> SaveOrUpdateServRackItem(List<ServerRackItemDTO> items)
        {
            Guard.NotNullOrEmpty(items, nameof(items));

            var saved = new List<ServerRackItem>();
            foreach (var item in items)
            {
                saved.Add(await Session.GetGenericDAO<ServerRackItem>().SaveOrUpdate(ObjectMapper.Map<ServerRackItemDTO, ServerRackItem>(item)));
            }

            return Result<List<ServerRackItemDTO>>.AsSuccess(ObjectMapper.Map<List<ServerRackItem>, List<ServerRackItemDTO>>(saved));
        }

        public async Task<Result> DeleteServerRackItems(List<int> itemI3Ds)
        {
            Guard.NotNullOrEmpty(itemI3Ds, nameof(itemI3Ds));

            await Session.GetGenericDAO<ServerRackItem>().Delete(i => itemI3Ds.Contains(i.I3D));
            return Result.AsSuccess();
        }

        /// <summary>
        /// Removes every item in any of the given racks, whatever the item ids.
        /// </summary>
        public async Task<Result> DeleteServerRackItemsByServerRackI3D(List<int> serverRackI3Ds)
        {
            Guard.NotNullOrEmpty(serverRackI3Ds, nameof(serverRackI3Ds));

            await Session.GetGenericDAO<ServerRackItem>().Delete(i => serverRackI3Ds.Contains(i.ServerRackI3D));
            return Result.AsSuccess();
        }
    }
}
