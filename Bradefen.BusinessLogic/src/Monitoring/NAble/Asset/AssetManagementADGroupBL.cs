/*
 * Reads, saves and deletes Active Directory group rows kept per customer, using the generic
 * data-access object from the session passed to the constructor. The filtered read sends one
 * predicate either to a count query plus a page query, or to a single list query, and returns the
 * rows together with a total. Saving finds an existing row by id or, failing that, by SID within
 * the customer, and merges the incoming values into it before save-or-update. Deletes remove the
 * group rows first and then the assignment rows that use them as child groups, through
 * AssetManagementADGroupToGroupBL on the same session.
 */
using System.Linq.Expressions;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset.ActiveDirectory;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Monitoring.Nable.Assets.ActiveDirectory;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public class AssetManagementADGroupBL : BaseBL
    {
        public AssetManagementADGroupBL(DAOSession session) : base(session)
        {
        }

        #region GetMethods

        /// <summary>
        /// A non-positive id or customerId, a null customerSiteI3D, a null or non-positive
        /// organizationalUnitId, or an empty objectGuid turns that condition off, so calling with
        /// only defaults matches every row. Paging only runs when isPaging is true, and callers
        /// should then pass a real page and page size.
        /// </summary>
        public async Task<(IList<AssetManagementADGroup> Data, int RecordsCount)> GetAssetManagementADGroupByFilter(int id = 0, int customerId = 0, int? customerSiteI3D = null, int? organizationalUnitId = null, string objectGuid = "", bool isPaging = false, int page = int.MaxValue, int entriesPerPage = int.MaxValue, bool sortDescending = true)
        {
            int countOfRecords = 0;
            IList<AssetManagementADGroup> resultList = new List<AssetManagementADGroup>();
            if (isPaging)
            {
                // The count uses the same predicate as the page query, so RecordsCount is the
                // total number of matches across all pages, not the size of the page returned.
                countOfRecords = await Session.GetGenericDAO<AssetManagementADGroup>().GetCountOfRecords(f => (id <= 0 ? true : f.I3D == id)
                                                                                                     && (customerId <= 0 ? true : f.CustomerI3D == customerId)
                                                                                                     && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D)
                                                                                                     && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 ? true : f.OrganizationalUnitI3D == organizationalUnitId)
                                                                                                     && (string.IsNullOrEmpty(objectGuid) ? true : f.Objectguid.Equals(objectGuid)));
                // Rows are ordered by I3D, descending by default. Pages start at 1: page 3 with 20
                // entries per page skips (3 - 1) * 20 = 40 rows and takes 20.
                var assetManagementMonitoringSourceConfigurationGroupAssignments = await Session.GetGenericDAO<AssetManagementADGroup>().GetPageList(f => (id <= 0 ? true : f.I3D == id)
                                                                                                                                 && (customerId <= 0 ? true : f.CustomerI3D == customerId)
                                                                                                                                 && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D)
                                                                                                                                 && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 ? true : f.OrganizationalUnitI3D == organizationalUnitId)
                                                                                                                                 && (string.IsNullOrEmpty(objectGuid) ? true : f.Objectguid.Equals(objectGuid)), f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                resultList = assetManagementMonitoringSourceConfigurationGroupAssignments;
            }
            else
            {
                var assetManagementMonitoringConfigurationList = await Session.GetGenericDAO<AssetManagementADGroup>().GetList(f => (id <= 0 ? true : f.I3D == id)
                                                                                                     && (customerId <= 0 ? true : f.CustomerI3D == customerId)
                                                                                                     && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D)
                                                                                                     && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 ? true : f.OrganizationalUnitI3D == organizationalUnitId)
                                                                                                     && (string.IsNullOrEmpty(objectGuid) ? true : f.Objectguid.Equals(objectGuid)));
                resultList = assetManagementMonitoringConfigurationList;
                // Without paging every match is loaded, so the count is simply the list length.
                countOfRecords = resultList.Count;
            }

            return (resultList, countOfRecords);
        }

        /// <summary>
        /// Save relies on this lookup and treats a null result as "no such row".
        /// </summary>
        public async Task<AssetManagementADGroup> GetAssetManagementADGroupById(long Id)
        {
            var assetManagementADGroup = await Session.GetGenericDAO<AssetManagementADGroup>().GetById(Id);

            return assetManagementADGroup;
        }

        public async Task<IList<AssetManagementADGroup>> GetAllAssetManagementADGroups()
        {
            var assetManagementADGroupList = await Session.GetGenericDAO<AssetManagementADGroup>().GetList();

            return assetManagementADGroupList;
        }

        public async Task<IList<AssetManagementADGroup>> GetAllAssetManagementADGroupByCustomer(int customerI3D)
        {
            var assetManagementADGroupList = await Session.GetGenericDAO<AssetManagementADGroup>().GetList(f => f.CustomerI3D == customerI3D);

            return assetManagementADGroupList;
        }

        #endregion GetMethods

        #region SaveMethods

        /// <summary>
        /// Runs only when GroupName is not blank and CustomerI3D passes the positive check;
        /// otherwise it returns null without any database access.
        /// </summary>
        public async Task<AssetManagementADGroup> SaveAssetManagementADGroup(AssetManagementADGroup assetManagementADGroup, bool flush)
        {
            if (!string.IsNullOrWhiteSpace(assetManagementADGroup.GroupName) && !(assetManagementADGroup.CustomerI3D <= 0))
            {
                // A positive I3D identifies the row directly. Without one, the SID and customer
                // pair is used, so importing the same group again updates the existing row instead
                // of adding a second one.
                AssetManagementADGroup dbAssetManagementADGroup = assetManagementADGroup.I3D > 0
                    ? await GetAssetManagementADGroupById(assetManagementADGroup.I3D)
                    : await GetAssetManagementADGroupByObjectSid(assetManagementADGroup.Objectsid, assetManagementADGroup.CustomerI3D.GetValueOrDefault());

                if (dbAssetManagementADGroup == null)
                {
                    // No stored row exists, so the incoming object is saved as a new row.
                    dbAssetManagementADGroup = assetManagementADGroup;
                }
                else
                {
                    // The stored row is the one the session already holds, so the incoming values
                    // are mapped onto it and that row is saved.
                    dbAssetManagementADGroup = ObjectMapper.Map(assetManagementADGroup, dbAssetManagementADGroup);
                }

                var savedAssetManagementADGroup =
                    await Session.GetGenericDAO<AssetManagementADGroup>().SaveOrUpdate(dbAssetManagementADGroup, flush, false);

                return savedAssetManagementADGroup;
            }

            return null;
        }

        /// <summary>
        /// The query has no ordering, so if several rows share the SID within a customer, any one
        /// of them may be returned.
        /// </summary>
        public async Task<AssetManagementADGroup> GetAssetManagementADGroupByObjectSid(string objectSid, int customerI3D)
        {
            var assetManagementADGroup = await Session.GetGenericDAO<AssetManagementADGroup>().Query().Where(f => f.Objectsid == objectSid && f.CustomerI3D == customerI3D).FirstOrDefaultAsync();

            return assetManagementADGroup;
        }

        #endregion SaveMethods

        #region DeleteMethods

        /// <summary>
        /// An id of zero or below returns an error with an empty message and deletes nothing.
        /// </summary>
        public async Task<Result> DeleteAssetManagementADGroupById(int Id)
        {
            if (Id > 0)
            {
                var dbObject = await Session.GetGenericDAO<AssetManagementADGroup>().GetById(Id);

                // The group row is deleted, with flush set to true, before its assignments are
                // touched. If the assignment cleanup then fails, the group stays deleted and the
                // error result is returned.
                await Session.GetGenericDAO<AssetManagementADGroup>().Delete(dbObject, true);

                var groupAssignmentBL = new AssetManagementADGroupToGroupBL(Session);
                // Removes the assignment rows in which this group is the child.
                var result = await groupAssignmentBL.DeleteAdGroupToGroupByFilter(new ADGroupToGroupFilter()
                {
                    ChildGroupI3Ds = new List<long>() { Id }
                });

                if (result.Status == ResultStatus.Error)
                {
                    return result;
                }

                return Result.AsSuccess();
            }

            return Result.AsError(string.Empty);
        }

        public async Task<Result> DeleteAssetManagementADGroupFromCustomer(int customerI3D)
        {
            Expression<Func<AssetManagementADGroup, bool>> filterExpression = f => f.CustomerI3D == customerI3D;

            // Only the ids are read, and they are read before the bulk delete, because once the
            // rows are gone they can no longer be found to clean up their assignments.
            var assetManagementADGroupList = await Session.GetGenericDAO<AssetManagementADGroup>().Query().Where(filterExpression).Select(x => x.I3D).ToListAsync();

            // When the customer has no groups, nothing is deleted and success is returned.
            if (assetManagementADGroupList.Count > 0)
            {
                await Session.GetGenericDAO<AssetManagementADGroup>().DeleteByLong(filterExpression);

                var groupAssignmentBL = new AssetManagementADGroupToGroupBL(Session);
                // Ids go to the assignment delete 2000 at a time. For example, 4500 ids become
                // batches of 2000, 2000 and 500. The first failing batch ends the loop, so
                // assignments in later batches are left in place.
                foreach (var assetManagementADGroupListBatch in assetManagementADGroupList.Batch(2000))
                {
                    var result = await groupAssignmentBL.DeleteAdGroupToGroupByFilter(new ADGroupToGroupFilter()
                    {
                        ChildGroupI3Ds = assetManagementADGroupListBatch
                    });

                    if (result.Status == ResultStatus.Error)
                    {
                        return result;
                    }
                }
            }

            // Returned both when there was nothing to delete and when every batch succeeded.
            return Result.AsSuccess();
        }

        #endregion DeleteMethods
    }
}
