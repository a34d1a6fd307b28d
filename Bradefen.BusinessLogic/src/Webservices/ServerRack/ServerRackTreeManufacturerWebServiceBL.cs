/*
 * Reads, saves and deletes the manufacturers of the rack device tree through the session's generic
 * DAO, mapping DTOs with ObjectMapper. Reading and deleting share CreateFilterExpression, which
 * narrows by manufacturer ids and category ids joined with AND. Deleting answers a filter that
 * gives neither list with an error result.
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
    /// Manufacturers of the rack device tree, each under a category, read and written as DTOs.
    /// </summary>
    public class ServerRackTreeManufacturerWebServiceBL : BaseBL
    {
        public ServerRackTreeManufacturerWebServiceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Manufacturers are saved one at a time in list order; the result maps the saved entities
        /// back in that order.
        /// </summary>
        public async Task<Result<List<ServerRackTreeManufacturerDTO>>> SaveOrUpdateServerRackTreeManufacturer(List<ServerRackTreeManufacturerDTO> manufacturers)
        {
            Guard.NotNullOrEmpty(manufacturers, nameof(manufacturers));

            var saved = new List<ServerRackTreeManufacturer>();
            foreach (var manufacturer in manufacturers)
            {
                saved.Add(await Session.GetGenericDAO<ServerRackTreeManufacturer>().SaveOrUpdate(ObjectMapper.Map<ServerRackTreeManufacturerDTO, ServerRackTreeManufacturer>(manufacturer)));
            }

            return Result<List<ServerRackTreeManufacturerDTO>>.AsSuccess(ObjectMapper.Map<List<ServerRackTreeManufacturer>, List<ServerRackTreeManufacturerDTO>>(saved));
        }

        public async Task<Result<List<ServerRackTreeManufacturerDTO>>> GetServerRackTreeManufacturer(ServerRackTreeManufacturerFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            // With neither list given, every manufacturer is returned.
            var manufacturers = await Session.GetGenericDAO<ServerRackTreeManufacturer>().GetList(CreateFilterExpression(filter));
            return Result<List<ServerRackTreeManufacturerDTO>>.AsSuccess(ObjectMapper.Map<IList<ServerRackTreeManufacturer>, List<ServerRackTreeManufacturerDTO>>(manufacturers));
        }

        public async Task<Result> DeleteServerRackTreeManufacturerByFilter(ServerRackTreeManufacturerFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // A filter without any criterion would remove every manufacturer.
            if (filter.I3Ds is not { Count: > 0 } && filter.CategoryI3Ds is not { Count: > 0 })
            {
                // Returned as an error result, not thrown, and nothing is deleted.
                return Result.AsError("No manufacturer selected to delete.");
            }

            // With both lists given, a manufacturer must match both: I3Ds [3] with CategoryI3Ds
            // [1] deletes manufacturer 3 only when it belongs to category 1.
            await Session.GetGenericDAO<ServerRackTreeManufacturer>().Delete(CreateFilterExpression(filter));
            return Result.AsSuccess();
        }

        private static Expression<Func<ServerRackTreeManufacturer, bool>> CreateFilterExpression(ServerRackTreeManufacturerFilter filter)
        {
            // Empty lists become null and set no limit. This matches the check in the delete
            // method, which treats an empty list like a missing one.
            var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
            var categoryI3Ds = filter.CategoryI3Ds is { Count: > 0 } ? filter.CategoryI3Ds : null;
            return m => (i3Ds == null || i3Ds.Contains(m.I3D)) && (categoryI3Ds == null || categoryI3Ds.Contains(m.CategoryI3D));
        }
    }
}
