/*
 * Reads, saves and deletes AzureUserActiveDirectory rows through the session's generic DAO.
 * Filtered reads and deletes share one predicate builder, which ANDs a membership test for each
 * populated list among I3Ds, CustomerI3Ds, CustomerSiteI3Ds and Email. Saving takes a whole list,
 * stages each item with SaveOrUpdate and awaits a single FlushChanges once all items are staged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Azure;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure.Filter;

namespace Bradefen.BusinessLogic.Monitoring.Azure
{
    public class AzureUserActiveDirectoryBL : BaseBL
    {
        /// <summary>
        /// Hands the DAO session to BaseBL; all DAO access and flushing below go through the
        /// inherited Session.
        /// </summary>
        public AzureUserActiveDirectoryBL(DAOSession session) : base(session)
        {

        }

        /// <summary>
        /// Gets an AzureUserActiveDirectory by id.
        /// </summary>
        /// <param name="id">The ID of the AzureUserActiveDirectory.</param>
        /// <returns>The <see cref="AzureUserActiveDirectory"/>.</returns>
        public async Task<AzureUserActiveDirectory>
            GetAzureUserActiveDirectoryById(int id)
        {
            // The id is guarded before GetById, so zero or negative ids are meant to stop before
            // any DAO call.
            Guard.NotNegativeOrZero(id, nameof(id));
            var azureUserActiveDirectoryResult = await Session.GetGenericDAO<AzureUserActiveDirectory>().GetById(id);
            return azureUserActiveDirectoryResult;
        }
        /// <summary>
        /// Gets a list of AzureUserActiveDirectory by filter.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>List of <see cref="AzureUserActiveDirectory"/>.</returns>
        public async Task<List<AzureUserActiveDirectory>> GetAzureUserActiveDirectoryByFilter(AzureUserActiveDirectoryFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // With every filter list null or empty, the predicate stays f => true and all
            // AzureUserActiveDirectory rows are returned.
            var azureUserActiveDirectoryResultList = await Session.GetGenericDAO<AzureUserActiveDirectory>().GetEntityList(CreateFilterExpression(filter));
            return azureUserActiveDirectoryResultList.ToList();
        }

        /// <summary>
        /// Deletes AzureUserActiveDirectory by filter.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>List of Int of deleted <see cref="AzureUserActiveDirectory"/>.</returns>
        public async Task<List<int>> DeleteAzureUserActiveDirectoryByFilter(AzureUserActiveDirectoryFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // The condition holds only when all four lists are null or empty. That filter would
            // build f => true and delete every row, so at least one list must contain a value.
            Guard.Not(!filter.I3Ds.EmptyIfNull().Any()
                && !filter.CustomerI3Ds.EmptyIfNull().Any()
                && !filter.CustomerSiteI3Ds.EmptyIfNull().Any()
                && !filter.Email.EmptyIfNull().Any(),
                "Filter must not be empty");

            // The I3D values of the deleted rows come back from the DAO and are copied into a
            // list.
            var azureUserActiveDirectoryDeleted = await Session.GetGenericDAO<AzureUserActiveDirectory>().DeleteWithI3DReturn<AzureUserActiveDirectory>(CreateFilterExpression(filter));
            return azureUserActiveDirectoryDeleted.ToList();
        }

        /// <summary>
        /// Saves a list of azureUserActiveDirectory
        /// </summary>
        /// <param name="listToSave">The AzureUserActiveDirectory to save.</param>
        /// <returns>List of <see cref="AzureUserActiveDirectory"/>.</returns>
        public async Task<List<AzureUserActiveDirectory>> SaveOrUpdateAzureUserActiveDirectory(List<AzureUserActiveDirectory> listToSave)
        {
            // The list is guarded before the loop, so a null or empty list is meant to stop here
            // instead of reaching the flush.
            Guard.NotNullOrEmpty(listToSave, nameof(listToSave));
            foreach (var item in listToSave)
            {
                // Items are staged one at a time in list order on the shared session; nothing is
                // flushed inside the loop.
                await Session.GetGenericDAO<AzureUserActiveDirectory>().SaveOrUpdate(item, false, false);
            }
            // One flush follows the loop, covering every item staged above. The caller receives
            // the same list it passed in.
            await Session.FlushChanges();
            return listToSave;
        }

        #region Private Methods
        /// <summary>
        /// Expression helper for the filter search
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>the predicate</returns>
        private System.Linq.Expressions.Expression<Func<AzureUserActiveDirectory, bool>>
            CreateFilterExpression(AzureUserActiveDirectoryFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));
            // Each populated list adds an AND condition to the true seed. Example: Email = ["a@b"]
            // alone gives true AND Email in ["a@b"].
            System.Linq.Expressions.Expression<Func<AzureUserActiveDirectory, bool>> predicate = f => true;

            // A null list gives a null Count, and null > 0 is false, so null lists are skipped the
            // same as empty ones.
            if (filter.I3Ds?.Count > 0)
            {
                predicate = predicate.And(a => filter.I3Ds.Contains(a.I3D));
            }
            if (filter.CustomerI3Ds?.Count > 0)
            {
                predicate = predicate.And(a => filter.CustomerI3Ds.Contains(a.CustomerI3D));
            }
            if (filter.CustomerSiteI3Ds?.Count > 0)
            {
                // The cast lets CustomerSiteI3D be compared against the filter's int list.
                predicate = predicate.And(a => filter.CustomerSiteI3Ds.Contains((int)a.CustomerSiteI3D));
            }
            if (filter.Email?.Count > 0)
            {
                predicate = predicate.And(a => filter.Email.Contains(a.Email));
            }
            return predicate;
        }
        #endregion
    }
}
