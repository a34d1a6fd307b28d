namespace Bradefen.BusinessLogic.WinGet
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using TaldaLia.Bradefen.WebServices.Entities.WinGet;
    using Bradefen.Core;
    using Bradefen.Core.Extensions;
    using Bradefen.Data.Entities.WinGet;
    using Bradefen.DAO;

    /// <summary>
    /// Business Logic for WinGetPackageVersion
    /// </summary>
    public class WinGetPackageVersionBL : BaseBL
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WinGetPackageVersionBL" /> class.
        /// </summary>
        /// <param name="session">DAO Session</param>
        public WinGetPackageVersionBL(DAOSession session)
            : base(session)
        {
        }

        #region Get

        /// <summary>
        /// Gets an WinGetPackageVersion through the WinGetPackageVersion id
        /// </summary>
        /// <param name="id">WinGetPackageVersion id</param>
        /// <returns>WinGetPackageVersion entity</returns>
        public async Task<WinGetPackageVersion> GetWinGetPackageVersionById(int id)
        {
            Guard.NotNegativeOrZero(id, nameof(id));

            var result = await Session.GetGenericDAO<WinGetPackageVersion>().GetById(id);
            return result;
        }

        /// <summary>
        /// Gets all WinGetPackageVersion
        /// </summary>
        /// <returns>WinGetPackageVersion entities</returns>
        public async Task<List<WinGetPackageVersion>> GetWinGetPackageVersions()
        {
            var result = await Session.GetGenericDAO<WinGetPackageVersion>().GetEntityList();
            return result.ToList();
        }

        /// <summary>
        /// Gets all WinGetPackageVersion with the given filter
        /// </summary>
        /// <param name="filter">The filter</param>
        /// <returns>WinGetPackageVersion entities</returns>
        public async Task<List<WinGetPackageVersion>> GetWinGetPackageVersions(WinGetPackageVersionFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            // A package-id list over 2000 entries is split into queries of at most 2000 ids each,
            // with results concatenated in batch order; any I3Ds criteria on the filter are
            // carried into each batch alongside its PackageI3Ds. For example,
            // 4500 ids run three queries of 2000, 2000 and 500.
            if (filter.PackageI3Ds?.Count > 2000)
            {
                var results = new List<WinGetPackageVersion>();
                foreach (var packageIdsBatch in filter.PackageI3Ds.Batch(2000))
                {
                    var tempFilter = new WinGetPackageVersionFilter
                    {
                        I3Ds = filter.I3Ds,
                        PackageI3Ds = packageIdsBatch.ToList()
                    };
                    // Each batch runs as its own query, so an entity is returned once per batch
                    // whose ids match it; with distinct package ids no entity repeats.
                    results.AddRange(await Session.GetGenericDAO<WinGetPackageVersion>().GetEntityList(CreateFilterExpression(tempFilter)));
                }
                return results;
            }

            var result = await Session.GetGenericDAO<WinGetPackageVersion>().GetEntityList(CreateFilterExpression(filter));
            return result.ToList();
        }
        #endregion

        #region SaveOrUpdate

        /// <summary>
        /// Saves or updates the given WinGetPackageVersion
        /// </summary>
        /// <param name="listToSave">WinGetPackageVersion to save or update</param>
        /// <returns>The saved or updated entities</returns>
        public async Task<List<WinGetPackageVersion>> SaveOrUpdateWinGetPackageVersions(List<WinGetPackageVersion> listToSave)
        {
            // Saving is deferred per item and flushed once per 1000 items, so 2500 entries flush
            // three times (1000, 1000, 500); an empty list flushes never and is returned as is.
            foreach (var entry in listToSave.Batch(1000))
            {
                foreach (var item in entry)
                {
                    await Session.GetGenericDAO<WinGetPackageVersion>().SaveOrUpdate(item, false, false);
                }
                // A failure here leaves earlier batches already flushed to the session.
                await Session.FlushChanges();
            }
            // The same list instance is returned, holding the entities as updated by the save.
            return listToSave;
        }
        #endregion

        #region Delete

        /// <summary>
        /// Deletes WinGetPackageVersion with the given filter
        /// </summary>
        /// <param name="filter">The filter</param>
        /// <returns>Ids of the deleted records</returns>
        public async Task<List<int>> DeleteWinGetPackageVersions(WinGetPackageVersionFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            // With no criteria set, the filter expression matches every row, so all versions are
            // deleted and all their ids returned.
            var result = await Session.GetGenericDAO<WinGetPackageVersion>().DeleteWithI3DReturn<WinGetPackageVersion>(CreateFilterExpression(filter));
            return result.ToList();
        }
        #endregion

        #region Helper

        private System.Linq.Expressions.Expression<System.Func<WinGetPackageVersion, bool>> CreateFilterExpression(WinGetPackageVersionFilter filter)
        {
            Guard.NotNull(filter, nameof(filter));

            // Starts as always-true so each criterion can be added with And; empty or null lists
            // add no condition.
            System.Linq.Expressions.Expression<System.Func<WinGetPackageVersion, bool>> filterExp = f => true;

            if (filter.I3Ds?.Count > 0)
            {
                // The lambda captures the filter itself, so its lists are read when the query
                // runs, not when the expression is built.
                filterExp = filterExp.And(x => filter.I3Ds.Contains(x.I3D));
            }

            if (filter.PackageI3Ds?.Count > 0)
            {
                filterExp = filterExp.And(x => filter.PackageI3Ds.Contains(x.PackageI3D));
            }

            return filterExp;
        }

        #endregion
    }
}
