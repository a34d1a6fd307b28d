/*
 * Reads, filters, pages, saves and deletes AssetManagementADForeignSecurityPrincipal records
 * through the Session inherited from BaseBL. Each method asks Session for the generic DAO of this
 * entity and hands the query or write to it. The filter method builds one predicate in which a
 * zero, negative, null or empty argument switches its condition off. In paged mode it runs a count
 * query and a page query with that same predicate, so the returned total covers every match and
 * not just the rows on the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;
using NHibernate.Linq;
using Bradefen.Interfaces.BL;
namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public class AssetManagementADForeignSecurityPrincipalBL : BaseBL
    {
        public AssetManagementADForeignSecurityPrincipalBL(DAOSession session) : base(session)
        {
        }
		/// <summary>
		/// The id and customerId filters apply only when above zero. customerSiteI3D applies only
		/// when not null. organizationalUnitId applies only when it is not null and is above zero.
		/// objectGuid applies only when not null or empty. The returned tuple holds the rows and
		/// the total match count.
		/// </summary>
		public async Task<(IList<AssetManagementADForeignSecurityPrincipal>, int)> GetAssetManagementADForeignSecurityPrincipalByFilter(int id = 0, int customerId = 0, int? customerSiteI3D = null, int? organizationalUnitId = null, string objectGuid = "", bool isPaging = false, int page = Int32.MaxValue, int entriesPerPage = Int32.MaxValue, bool sortDescending = true)
        {
            int countOfRecords = 0;
            IList<AssetManagementADForeignSecurityPrincipal> result = new List<AssetManagementADForeignSecurityPrincipal>();
            if (isPaging)
            {
                // The total is counted with the same predicate as the page query, so callers can
                // work out the page count even when the page holds fewer rows.
                countOfRecords = await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().GetCountOfRecords(f => (id <= 0 || f.I3D == id) && (customerId <= 0 || f.CustomerI3D == customerId) && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) && (organizationalUnitId == null || (organizationalUnitId != null && organizationalUnitId.Value <= 0) || f.OrganizationalUnitI3D == organizationalUnitId) && (String.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid)));
                // page is 1-based. For example, page 3 with entriesPerPage 20 skips 40 rows and
                // takes 20. Rows are ordered by I3D, and the order is descending unless
                // sortDescending is false.
                var tempResult = await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().GetPageList(f => (id <= 0 || f.I3D == id) && (customerId <= 0 || f.CustomerI3D == customerId) && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) && (organizationalUnitId == null || (organizationalUnitId != null && organizationalUnitId.Value <= 0) || f.OrganizationalUnitI3D == organizationalUnitId) && (String.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid)), f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
                result = tempResult;

            }
            else
            {
                var tempResult = await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().GetList(f => (id <= 0 || f.I3D == id) && (customerId <= 0 || f.CustomerI3D == customerId) && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) && (organizationalUnitId == null || (organizationalUnitId != null && organizationalUnitId.Value <= 0) || f.OrganizationalUnitI3D == organizationalUnitId) && (String.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid)));
                result = tempResult;
                // Without paging every match is loaded, so the total is simply the list size.
                countOfRecords = result.Count;
            }

            return (result, countOfRecords);
        }
        public async Task<AssetManagementADForeignSecurityPrincipal> GetAssetManagementADForeignSecurityPrincipalById(int Id)
        {
            var result = await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().GetById(Id);
            return result;
        }
        public async Task<AssetManagementADForeignSecurityPrincipal> GetAssetManagementADForeignSecurityPrincipalByObjectGuid(string objectGuid, int? organizationalUnitId)
        {
            // Unlike the filter method, objectGuid is always compared here, even when it is empty.
            // The organizational unit condition is the same as in the filter method. The first
            // match is returned, or null when none exists.
            var result = await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>()
                .Query()
                .Where(f => f.Objectguid == objectGuid && (organizationalUnitId == null || (organizationalUnitId != null && organizationalUnitId.Value <= 0) || f.OrganizationalUnitI3D == organizationalUnitId))
                .FirstOrDefaultAsync();
            return result;
        }
        public async Task<IList<AssetManagementADForeignSecurityPrincipal>> GetAllAssetManagementADForeignSecurityPrincipals()
        {
            var result = await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().GetList();
            return result;
        }
        public async Task<IList<AssetManagementADForeignSecurityPrincipal>> GetAllAssetManagementADForeignSecurityPrincipalByCustomer(int customerI3D)
        {
            var result = await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().GetList(f => f.CustomerI3D == customerI3D);
            return result;
        }
        public async Task<AssetManagementADForeignSecurityPrincipal> SaveAssetManagementADForeignSecurityPrincipal(AssetManagementADForeignSecurityPrincipal assetManagementADForeignSecurityPrincipal, bool flush)
        {
            // A record without a positive CustomerI3D is not saved, and the caller gets null
            // instead of the stored entity.
            if (assetManagementADForeignSecurityPrincipal.CustomerI3D <= 0) return null;
            var result = await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().SaveOrUpdate(assetManagementADForeignSecurityPrincipal, flush);
            return result;
        }
        public async Task<Result> DeleteAssetManagementADForeignSecurityPrincipalById(int Id)
        {
            // A non-positive Id returns an error result without touching the database. Otherwise
            // the entity is loaded first and the loaded instance is passed to Delete.
            if (Id > 0)
            {
                var item = await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().GetById(Id);
                await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().Delete(item);
                return Result.AsSuccess();
            }
            return Result.AsError();
        }
        public async Task<Result> DeleteAssetManagementADForeignSecurityPrincipalFromCustomer(int customerI3D)
        {
            // The predicate selects every record of the given customer. Success is reported
            // whenever Delete completes without throwing, including when nothing matched.
            Expression<Func<AssetManagementADForeignSecurityPrincipal, bool>> expression = f => f.CustomerI3D == customerI3D;

            await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().Delete(expression);

            return Result.AsSuccess();
        }
    }
}
