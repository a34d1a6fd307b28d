/*
 * Reads, saves and deletes the categories of the rack device tree through the session's generic
 * DAO, mapping DTOs with ObjectMapper. Reading and deleting share CreateFilterExpression, which
 * filters by category ids only. Deleting first removes the manufacturers filed under the named
 * categories.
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
    /// Categories of the rack device tree, read and written as DTOs.
    /// </summary>
    public class ServerRackTreeCategoryWebServiceBL : BaseBL
    {
        public ServerRackTreeCategoryWebServiceBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Categories are saved one by one in list order, and the returned DTOs come from the saved
        /// entities in that order.
        /// </summary>
        public async Task<Result<List<ServerRackTreeCategoryDTO>>> SaveOrUpdateServerRackTreeCategories(List<ServerRackTreeCategoryDTO> categories)
        {
            Guard.NotNullOrEmpty(categories, nameof(categories));

            var saved = new List<ServerRackTreeCategory>();
            foreach (var category in categories)
            {
                saved.Add(await Session.GetGenericDAO<ServerRackTreeCategory>().SaveOrUpdate(ObjectMapper.Map<ServerRackTreeCategoryDTO, ServerRackTreeCategory>(category)));
            }

            return Result<List<ServerRackTreeCategoryDTO>>.AsSuccess(ObjectMapper.Map<List<ServerRackTreeCategory>, List<ServerRackTreeCategoryDTO>>(saved));
        }

        public async Task<Result<List<ServerRackTreeCategoryDTO>>> GetServerRackTreeCategories(ServerRackTreeCategoryFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            // With no ids in the filter, every category is returned.
            var categories = await Session.GetGenericDAO<ServerRackTreeCategory>().GetList(CreateFilterExpression(filter));
            return Result<List<ServerRackTreeCategoryDTO>>.AsSuccess(ObjectMapper.Map<IList<ServerRackTreeCategory>, List<ServerRackTreeCategoryDTO>>(categories));
        }

        public async Task<Result> DeleteServerRackTreeCategoriesByFilter(ServerRackTreeCategoryFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // The ids are guarded to be non-empty, so the filter expression below restricts the
            // delete to these ids.
            Guard.NotNullOrEmpty(filter.I3Ds, nameof(filter.I3Ds));

            // The manufacturers filed under a category go with it.
            await Session.GetGenericDAO<ServerRackTreeManufacturer>().Delete(m => filter.I3Ds.Contains(m.CategoryI3D));
            // Runs after the manufacturer delete, so no manufacturer is left under a removed
            // category.
            await Session.GetGenericDAO<ServerRackTreeCategory>().Delete(CreateFilterExpression(filter));
            return Result.AsSuccess();
        }

        private static Expression<Func<ServerRackTreeCategory, bool>> CreateFilterExpression(ServerRackTreeCategoryFilter filter)
        {
            var i3Ds = filter.I3Ds is { Count: > 0 } ? filter.I3Ds : null;
            // An empty list is treated as missing, which makes the expression match every
            // category.
            return c => i3Ds == null || i3Ds.Contains(c.I3D);
        }
    }
}
