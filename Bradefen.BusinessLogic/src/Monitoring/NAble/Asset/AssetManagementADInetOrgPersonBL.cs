/*
 * Reads, saves and deletes AssetManagementADInetOrgPerson records through the generic DAO that the
 * session supplies for that entity. The only state is the session passed to the constructor, and
 * each method fetches a fresh DAO from it and returns the DAO's result. In the filtered lookup, a
 * filter value of zero, a negative number, null or an empty string switches that criterion off, so
 * callers combine only the criteria they need. Saving and deleting by key check their input before
 * touching the DAO and report rejection as null or an error Result.
 */
#nullable enable
using Bradefen.BusinessLogic.Helpers;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public class AssetManagementADInetOrgPersonBL : BaseBL
    {
        public AssetManagementADInetOrgPersonBL(DAOSession session) : base(session)
        {

        }
        /// <summary>
        /// Returns matching records with a count whose meaning depends on isPaging: when paging, it
        /// is the total number of matches across all pages; otherwise it is the length of the
        /// returned list. For example, customerId 5 with id 0 and organizationalUnitId null returns
        /// every record of customer 5, whatever its key or unit. An organizationalUnitId of zero or
        /// less ignores the unit, just as null does.
        /// </summary>
        public async Task<(IList<AssetManagementADInetOrgPerson> list, int count)> GetAssetManagementADInetOrgPersonByFilter(int id = 0, int customerId = 0, int? customerSiteI3D = null, int? organizationalUnitId = null, string objectGuid = "", bool isPaging = false, int page = int.MaxValue, int entriesPerPage = int.MaxValue, bool sortDescending = true)
        {
            int countOfRecords = 0;
            IList<AssetManagementADInetOrgPerson> lstAssetManagementADInetOrgPerson = new List<AssetManagementADInetOrgPerson>();

            if (isPaging)
            {
                // The count runs as a separate query using the same predicate as the page query,
                // so the two stay consistent only if every copy of the predicate (here, below, and
                // in the non-paging branch) is edited together.
                countOfRecords = await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().GetCountOfRecords(f =>
                (id <= 0 || f.I3D == id) &&
                (customerId <= 0 || f.CustomerI3D == customerId) &&
                (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) &&
                (organizationalUnitId == null || (organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId)) &&
                (string.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid))
                );


                // Page is 1-based, so page 3 with 20 entries per page skips 40 rows and takes 20.
                // Rows are ordered by I3D, newest-first by default because sortDescending defaults
                // to true.
                var lst = await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().GetPageList(f =>
                                (id <= 0 || f.I3D == id) &&
                (customerId <= 0 || f.CustomerI3D == customerId) &&
                (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) &&
                (organizationalUnitId == null || (organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId)) &&
                (string.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid))
                 , f => f.I3D
                 , sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                lstAssetManagementADInetOrgPerson = lst;
            }
            else
            {
                var lst =
                    await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().GetList(f =>
                                (id <= 0 || f.I3D == id) &&
                (customerId <= 0 || f.CustomerI3D == customerId) &&
                (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) &&
                (organizationalUnitId == null || (organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId)) &&
                (string.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid))
                    );
                lstAssetManagementADInetOrgPerson = lst;
                // Without paging the whole match set is loaded, so its length is the total count.
                countOfRecords = lstAssetManagementADInetOrgPerson.Count;
            }
            return (lstAssetManagementADInetOrgPerson, countOfRecords);
        }

        public async Task<AssetManagementADInetOrgPerson?> GetAssetManagementADInetOrgPersonById(int Id)
        {
            var result = await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().GetById(Id);
            return result;
        }

        /// <summary>
        /// Returns the first match or null. Unlike the filtered lookup, objectGuid is always
        /// compared, so an empty string matches only records whose Objectguid is empty. A null or
        /// non-positive organizationalUnitId searches every unit.
        /// </summary>
        public async Task<AssetManagementADInetOrgPerson?> GetAssetManagementADInetOrgPersonByObjectGuid(string objectGuid, int? organizationalUnitId)
        {
            var result = await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().Query().Where(f => (f.Objectguid == objectGuid) && (organizationalUnitId == null || (organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId))).FirstOrDefaultAsync();
            return result;
        }

        public async Task<IList<AssetManagementADInetOrgPerson>> GetAllAssetManagementADInetOrgPersons()
        {
            var result = await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().GetList();
            return result;
        }
        public async Task<IList<AssetManagementADInetOrgPerson>> GetAllAssetManagementADInetOrgPersonByCustomer(int customerI3D)
        {
            var result = await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().GetList(f => f.CustomerI3D == customerI3D);
            return result;
        }

        /// <summary>
        /// Records without a positive CustomerI3D are refused and null is returned before the DAO
        /// is called. Otherwise the flush flag is passed through to SaveOrUpdate, and the DAO's
        /// result is returned.
        /// </summary>
        public async Task<AssetManagementADInetOrgPerson?> SaveAssetManagementADInetOrgPerson(AssetManagementADInetOrgPerson assetManagementADInetOrgPerson, bool flush)
        {
            if (assetManagementADInetOrgPerson.CustomerI3D <= 0)
            {
                return null;
            }

            var result = await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().SaveOrUpdate(assetManagementADInetOrgPerson, flush, false);
            return result;
        }

        /// <summary>
        /// A non-positive Id yields an error without any database access. A positive Id loads the
        /// record and then deletes it with true passed to Delete, and success is reported.
        /// </summary>
        public async Task<Result> DeleteAssetManagementADInetOrgPersonById(int Id)
        {
            if (Id > 0)
            {
                var lstAssetManagementADInetOrgPerson = await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().GetById(Id);
                await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().Delete(lstAssetManagementADInetOrgPerson, true);
                return Result.AsSuccess();
            }
            return Result.AsError();
        }
        /// <summary>
        /// Deletes every record of the customer in one predicate-based call and always reports
        /// success. customerI3D is not range-checked, so a value of 0 targets records stored with
        /// CustomerI3D 0.
        /// </summary>
        public async Task<Result> DeleteAssetManagementADInetOrgPersonFromCustomer(int customerI3D)
        {
            Expression<Func<AssetManagementADInetOrgPerson, bool>> condition = f => f.CustomerI3D == customerI3D;
            await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().Delete(condition);
            return Result.AsSuccess();
        }
    }
}
