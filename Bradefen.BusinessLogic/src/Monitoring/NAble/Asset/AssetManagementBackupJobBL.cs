/*
 * Reads, pages, saves and deletes AssetManagementBackupJob rows through a generic DAO taken from
 * the shared DAOSession, mostly scoped by customer and sometimes by job id, product or product
 * version. The paged methods run a count query and a page query with the same predicate, ordered
 * by I3D, and return both. Saving first looks up a matching stored job by I3D or by customer, job
 * id and product, then copies that I3D onto the incoming object and reattaches it before
 * SaveOrUpdate. The product lookup evicts jobs whose placeholder times it replaces, so those edits
 * exist only in the returned objects.
 */
using Bradefen.Core;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using NHibernate.Linq;
using Bradefen.DAO;
using Bradefen.Interfaces.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring.Helper;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic over backup job records; the Session inherited from BaseBL supplies both the
    /// cached DAO and the ad hoc DAOs that some methods request.
    /// </summary>
    public class AssetManagementBackupJobBL : BaseBL
    {
        /// <summary>
        /// Fetched once in the constructor; GetBackupJobsForProduct and DeleteBackupsByCustomer ask
        /// the Session for a fresh generic DAO instead of using this field.
        /// </summary>
        private readonly GenericDAO<AssetManagementBackupJob> _backupJobsDAO;

        public AssetManagementBackupJobBL(DAOSession session) : base(session)
        {
            _backupJobsDAO = session.GetGenericDAO<AssetManagementBackupJob>();
        }

        /// <summary>
        /// Ids of zero or below are rejected by the guard before any query, and a missing row comes
        /// back as null, which DeleteBackupJob and TryGetExistingBackupJob rely on.
        /// </summary>
        public async Task<AssetManagementBackupJob> GetBackupJob(int backupJobI3D)
        {
            Guard.NotLessOrEqualThan(backupJobI3D, 0);

            var result = await _backupJobsDAO.GetById(backupJobI3D);

            return result;
        }

        /// <summary>
        /// Unpaged; every job whose CustomerI3D matches is loaded, in whatever order the query
        /// returns them.
        /// </summary>
        public async Task<IList<AssetManagementBackupJob>> GetBackupJobsFromCustomer(int customerI3D)
        {
            Guard.NotLessOrEqualThan(customerI3D, 0);

            var result = await _backupJobsDAO.Query().Where(f => f.CustomerI3D == customerI3D).ToListAsync();

            return result;
        }

        /// <summary>
        /// Count reflects all matching rows, not just the page, so callers can compute the number
        /// of pages; page is 1-based.
        /// </summary>
        public async Task<(IList<AssetManagementBackupJob> Items, int Count)> GetBackupJobsFromCustomerPaging(int customerI3D, int page, int entriesPerPage, bool sortDescending)
        {
            Guard.NotLessOrEqualThan(customerI3D, 0);

            int countOfRecords = await _backupJobsDAO.GetCountOfRecords(f => f.CustomerI3D == customerI3D);

            // Skip is (page - 1) * entriesPerPage, so page 3 with 20 entries skips 40 rows and
            // takes the next 20, while page 1 skips none.
            IList<AssetManagementBackupJob> result = await _backupJobsDAO.GetPageList(f => f.CustomerI3D == customerI3D, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);

            return (result, countOfRecords);
        }

        /// <summary>
        /// Unlike GetBackupJobsFromCustomer, a customer id of zero or below does not throw but
        /// returns every stored job for all customers.
        /// </summary>
        public async Task<IList<AssetManagementBackupJob>> GetAllAssetManagementBackupJobCustomerId(int customerI3D)
        {
            if (customerI3D > 0)
            {
                var result = await _backupJobsDAO.Query().Where(f => f.CustomerI3D == customerI3D).ToListAsync();

                return result;
            }
            else
            {
                var result = await _backupJobsDAO.Query().ToListAsync();

                return result;
            }
        }

        /// <summary>
        /// Picks one of eight query shapes from whether customerI3D is positive and which of
        /// filter.Status and filter.StartDate are set; a null filter behaves like a filter with
        /// neither value. Each shape uses one predicate for both the count and the page, sorted by
        /// I3D.
        /// </summary>
        public async Task<(IList<AssetManagementBackupJob> List, int Count)> GetAllAssetManagementBackupJobPagingCustomerId(int page, int entriesPerPage, bool sortDescending, BackupJobFilter filter, int customerI3D = 0)
        {
            int countOfRecords = 0;
            if (customerI3D > 0)
            {
                if (filter == null)
                {
                    countOfRecords = await _backupJobsDAO.GetCountOfRecords(f => f.CustomerI3D == customerI3D);

                    var result = await _backupJobsDAO.GetPageList(f => f.CustomerI3D == customerI3D, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                    return (result, countOfRecords);
                }
                else if (filter != null)
                {
                    // Neither filter value is set, so only the customer restricts the rows,
                    // exactly as with a null filter.
                    if ( ! filter.Status.HasValue && ! filter.StartDate.HasValue)
                    {
                        countOfRecords = await _backupJobsDAO.GetCountOfRecords(f => f.CustomerI3D == customerI3D);

                        var result = await _backupJobsDAO.GetPageList(f => f.CustomerI3D == customerI3D, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                        return (result, countOfRecords);
                    }
                    else if ( filter.Status.HasValue && ! filter.StartDate.HasValue)
                    {
                        // Status is compared for equality; StartDate plays no part in this branch.
                        countOfRecords = await _backupJobsDAO.GetCountOfRecords(f => f.CustomerI3D == customerI3D && f.Status == filter.Status.Value);

                        var result = await _backupJobsDAO.GetPageList(f => f.CustomerI3D == customerI3D && f.Status == filter.Status.Value, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                        return (result, countOfRecords);
                    }
                    else if ( ! filter.Status.HasValue && filter.StartDate.HasValue)
                    {
                        // The window runs from midnight of the StartDate day to 23:59:59 of the
                        // current local day, both built by formatting in the current culture's
                        // short date form and parsing back with a time appended. A StartDate three
                        // days ago at any time of day therefore matches jobs started on those
                        // three days or today.
                        var fromStartDate = Convert.ToDateTime(filter.StartDate.Value.ToShortDateString() + " 00:00:00");
                        var toStartDate = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " 23:59:59");
                        
                        countOfRecords = await _backupJobsDAO.GetCountOfRecords(f => f.CustomerI3D == customerI3D && f.StartTime >= fromStartDate && f.StartTime <= toStartDate);

                        var result = await _backupJobsDAO.GetPageList(f => f.CustomerI3D == customerI3D && f.StartTime >= fromStartDate && f.StartTime <= toStartDate, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                        return (result, countOfRecords);
                    }
                    else
                    {
                        var fromStartDate = Convert.ToDateTime(filter.StartDate.Value.ToShortDateString() + " 00:00:00");
                        var toStartDate = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " 23:59:59");

                        // Status and the date window must both hold, on top of the customer.
                        countOfRecords = await _backupJobsDAO.GetCountOfRecords(f => f.CustomerI3D == customerI3D && f.Status == filter.Status.Value && f.StartTime >= fromStartDate && f.StartTime <= toStartDate);

                        var result = await _backupJobsDAO.GetPageList(f => f.CustomerI3D == customerI3D && f.Status == filter.Status.Value && f.StartTime >= fromStartDate && f.StartTime <= toStartDate, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                        return (result, countOfRecords);
                    }
                }
            }

            else
            {
                // Without a positive customer id no customer predicate is applied; the count uses
                // the parameterless overload and the page query receives null as its predicate.
                if (filter == null)
                {

                    countOfRecords = await _backupJobsDAO.GetCountOfRecords();

                    var result = await _backupJobsDAO.GetPageList(null, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                    return (result, countOfRecords);
                }
                else if (filter != null)
                {
                    if ( ! filter.Status.HasValue && ! filter.StartDate.HasValue)
                    {
                        countOfRecords = await _backupJobsDAO.GetCountOfRecords();

                        var result = await _backupJobsDAO.GetPageList(null, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                        return (result, countOfRecords);
                    }
                    else if (filter.Status.HasValue && !filter.StartDate.HasValue )
                    {
                        // Status equality only, across all customers.
                        countOfRecords = await _backupJobsDAO.GetCountOfRecords(f => f.Status == filter.Status.Value);

                        var result = await _backupJobsDAO.GetPageList(f => f.Status == filter.Status.Value, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                        return (result, countOfRecords);
                    }
                    else if ( ! filter.Status.HasValue && filter.StartDate.HasValue)
                    {
                        // Same window as the customer branch: StartDate at midnight through the
                        // end of today.
                        var fromStartDate = Convert.ToDateTime(filter.StartDate.Value.ToShortDateString() + " 00:00:00");
                        var toStartDate = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " 23:59:59");
                        
                        countOfRecords = await _backupJobsDAO.GetCountOfRecords(f => f.StartTime >= fromStartDate && f.StartTime <= toStartDate);

                        var result = await _backupJobsDAO.GetPageList(f => f.StartTime >= fromStartDate && f.StartTime <= toStartDate, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                        return (result, countOfRecords);
                    }
                    else
                    {
                        var fromStartDate = Convert.ToDateTime(filter.StartDate.Value.ToShortDateString() + " 00:00:00");
                        var toStartDate = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " 23:59:59");

                        // Status and date window combined, across all customers.
                        countOfRecords = await _backupJobsDAO.GetCountOfRecords(f => f.Status == filter.Status.Value && f.StartTime >= fromStartDate && f.StartTime <= toStartDate);

                        var result = await _backupJobsDAO.GetPageList(f => f.Status == filter.Status.Value && f.StartTime >= fromStartDate && f.StartTime <= toStartDate, f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                        return (result, countOfRecords);
                    }
                }
            }

            return (null, 0);
        }

        /// <summary>
        /// A null, empty or whitespace jobId is rejected; matching is exact equality and may return
        /// several jobs, since nothing here makes JobId unique.
        /// </summary>
        public async Task<IList<AssetManagementBackupJob>> GetBackupJobsFromJobId(string jobId)
        {
            Guard.NotNullOrWhiteSpace(jobId, string.Empty, nameof(jobId));

            var result = await _backupJobsDAO.Query().Where(f => f.JobId == jobId).ToListAsync();

            return result;
        }

        /// <summary>
        /// Returns jobs for the customer and product with placeholder times replaced; the stored
        /// rows keep their original values because the changed jobs are evicted.
        /// </summary>
        public async Task<IList<AssetManagementBackupJob>> GetBackupJobsFromCustomerProduct(int customerI3D, BackupProduct backupProduct)
        {
            Guard.NotLessOrEqualThan(customerI3D, 0);

            IList<AssetManagementBackupJob> backupJobList = new List<AssetManagementBackupJob>();

            var result = await _backupJobsDAO.Query().Where(f => f.CustomerI3D == customerI3D && f.Product == backupProduct).ToListAsync();
            backupJobList = result;

            // Start or end times in or before the year 1900 are replaced with the current local
            // time in the returned list; those jobs are evicted first, so the session does not
            // write the replaced times back to the stored rows.
            foreach (var backupJob in backupJobList.Where(k => k.StartTime.Year <= 1900 || k.EndTime.Year <= 1900))
            {
                Session.GetSession().Evict(backupJob);

                if (backupJob.StartTime.Year <= 1900)
                {
                    backupJob.StartTime = DateTime.Now;
                }

                if (backupJob.EndTime.Year <= 1900)
                {
                    backupJob.EndTime = DateTime.Now;
                }
            }

            return backupJobList;
        }

        /// <summary>
        /// Both guards run again inside TryGetExistingBackupJob; a null Name is turned into an
        /// empty string before the save.
        /// </summary>
        public async Task<AssetManagementBackupJob> SaveBackupJob(AssetManagementBackupJob backupJob)
        {
            Guard.NotNull(backupJob, nameof(backupJob));

            Guard.NotNull(backupJob.CustomerI3D, nameof(backupJob.CustomerI3D));

            // The lookup runs before Name is touched and does not use Name, so the order of these
            // two steps does not change which row is found.
            var existingBackupJob = await TryGetExistingBackupJob(backupJob);

            if (backupJob != null && backupJob.Name == null)
            {
                backupJob.Name = "";
            }

            if (existingBackupJob != null)
            {
                // A job arriving with I3D 0 that matches a stored job on customer, JobId and
                // Product takes over the stored I3D, so it is saved under that row's id.
                backupJob.I3D = existingBackupJob.I3D;
                backupJob = await _backupJobsDAO.ReAttach(backupJob);
            }


            

            // The DAO's returned entity is passed back to the caller.
            var result = await _backupJobsDAO.SaveOrUpdate(backupJob, true);

            return result;
        }

        /// <summary>
        /// Returns false without deleting when no job has this id; an id of zero or below throws
        /// through the guard.
        /// </summary>
        public async Task<bool> DeleteBackupJob(int backupJobI3D)
        {
            Guard.NotLessOrEqualThan(backupJobI3D, 0);

            var backupJob = await GetBackupJob(backupJobI3D);

            if (backupJob == null)
            {
                return false;
            }

            await _backupJobsDAO.Delete(backupJob, true);

            return true;
        }

        /// <summary>
        /// Deletes every job of the customer whose product and version match, one Delete call per
        /// job; an empty list still returns true, and false only comes back when the lookup yields
        /// null.
        /// </summary>
        public async Task<bool> DeleteBackupProduct(int customerI3D, BackupProduct product, string version)
        {
            Guard.NotLessOrEqualThan(customerI3D, 0);


            var backupJobs = await GetBackupJobsForProduct(customerI3D, product, version);

            if (backupJobs == null)
            {
                return false;
            }

            foreach(var backupJob in backupJobs)
            {
                await _backupJobsDAO.Delete(backupJob, true);
            }

            return true;
        }

        /// <summary>
        /// Deletes all jobs of the customer through a predicate delete; any exception is caught and
        /// reported as an error Result instead of being thrown.
        /// </summary>
        public async Task<Interfaces.BL.Result> DeleteBackupsByCustomer(int customerI3D)
        {
            Guard.NotNull(customerI3D, nameof(customerI3D));

            try
            {
                await Session.GetGenericDAO<AssetManagementBackupJob>().Delete(f => f.CustomerI3D == customerI3D);

                return Interfaces.BL.Result.AsSuccess();
            }
            catch(Exception ex)
            {
                return Interfaces.BL.Result.AsError();
            }
        }

        /// <summary>
        /// Version is matched by equality on ProductVersion together with customer and product.
        /// </summary>
        private async Task<IList<AssetManagementBackupJob>> GetBackupJobsForProduct(int customerI3D, BackupProduct product, string version)
        {
            var result = await Session.GetGenericDAO<AssetManagementBackupJob>().GetEntityList(f => f.CustomerI3D == customerI3D && f.Product == product && f.ProductVersion == version);

            return result;
        }

        /// <summary>
        /// Looks up by I3D first when it is positive; if that finds nothing, or I3D is zero or
        /// below, it falls back to matching customer, JobId and Product.
        /// </summary>
        private async Task<AssetManagementBackupJob> TryGetExistingBackupJob(AssetManagementBackupJob backupJob)
        {
            Guard.NotNull(backupJob, nameof(backupJob));

            Guard.NotNull(backupJob.CustomerI3D, nameof(backupJob.CustomerI3D));

            if (backupJob.I3D > 0)
            {
                var backupJobByI3D = await GetBackupJob(backupJob.I3D);

                if (backupJobByI3D != null)
                {
                    return backupJobByI3D;
                }
            }


            // FirstOrDefaultAsync returns one job when several share the triple, or null when none
            // do, in which case SaveBackupJob saves the incoming object unchanged.
            var existingBackupJob = await _backupJobsDAO.Query().FirstOrDefaultAsync(f => f.CustomerI3D == backupJob.CustomerI3D && f.JobId == backupJob.JobId && f.Product == backupJob.Product);

            return existingBackupJob;
        }
    }
}
