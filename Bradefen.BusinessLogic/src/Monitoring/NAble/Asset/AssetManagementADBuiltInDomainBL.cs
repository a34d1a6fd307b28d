using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset;

public class AssetManagementADBuiltInDomainBL : BaseBL
{
    public AssetManagementADBuiltInDomainBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Get AssetManagementADBuiltInDomains by optional query filters
    /// </summary>
    /// <param name="id">The unique id from AssetManagementADBuiltInDomain</param>
    /// <param name="customerId">The unique id from the customer</param>
    /// <param name="customerSiteI3D">The unique id of an customer site.</param>
    /// <param name="organizationalUnitId">The unique id of a organizational unit.</param>
    /// <param name="objectGuid">The object guid that represents the object in ldap.</param>
    /// <param name="isPaging">Should the result be paging</param>
    /// <param name="sortDescending">Sort the result </param>
    /// <param name="page">The current page</param>
    /// <param name="entriesPerPage">The amount of entries per page</param>
    /// <returns>The filtered result as IList of AssetManagementADBuiltInDomain</returns>
    public async Task<(IList<AssetManagementADBuiltInDomain> AssetManagementADBuiltInDomains, int countOfRecords)>
        GetAssetManagementADBuiltInDomainByFilter(int id = 0, int customerId = 0, int? customerSiteI3D = null,
            int? organizationalUnitId = null, string objectGuid = "", bool isPaging = false, int page = int.MaxValue, int entriesPerPage = int.MaxValue,
            bool sortDescending = true)
    {
        // In paging mode this holds the total number of matches across all pages, not the size of
        // the returned page.
        int countOfRecords = 0;
        IList<AssetManagementADBuiltInDomain> dbEntries = [];
        // The predicate appears three times below and the copies must stay identical. Otherwise
        // the count no longer describes the same set of rows as the page. Each filter is skipped
        // at its neutral value: id or customerId of 0 or less, customerSiteI3D null,
        // organizationalUnitId null or 0 or less, objectGuid null or empty. A site id of 0 is not
        // neutral, so it only matches rows whose site is 0.
        if (isPaging)
        {
            // The count runs as its own query before the page is fetched, so it ignores page and
            // entriesPerPage.
            countOfRecords = await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().GetCountOfRecords(
                f => (id <= 0 || f.I3D == id) && (customerId <= 0 || f.CustomerI3D == customerId) 
                                               && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) 
                                               && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId)
                                               && (string.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid)));
            // The page is ordered by I3D, newest first by default, and skips (page - 1) *
            // entriesPerPage rows. For example, page 3 with 20 entries per page skips 40 rows and
            // returns rows 41 to 60. Pages are therefore 1-based.
            IList<AssetManagementADBuiltInDomain> pagingDbEntries = await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().GetPageList(
                f => (id <= 0 || f.I3D == id) && (customerId <= 0 || f.CustomerI3D == customerId) 
                                               && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) 
                                               && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId)
                                               && (string.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid)), f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
            dbEntries = pagingDbEntries;
        }
        else
        {
            // Without paging, every matching row is loaded, and the count is simply the length of
            // that list.
            IList<AssetManagementADBuiltInDomain> nonPagingDbEntries = await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().GetList(
                f => (id <= 0 || f.I3D == id) && (customerId <= 0 || f.CustomerI3D == customerId) 
                                               && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) 
                                               && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId)
                                               && (string.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid)));
            dbEntries = nonPagingDbEntries;
            countOfRecords = dbEntries.Count;
        }
        return (dbEntries, countOfRecords);
    }

    /// <summary>
    /// Get AssetManagementADBuiltInDomain by Id
    /// </summary>
    /// <param name="Id">The unique id from AssetManagementADBuiltInDomain</param>
    /// <returns>The AssetManagementADBuiltInDomain</returns>
    public async Task<AssetManagementADBuiltInDomain> GetAssetManagementADBuiltInDomainById(int Id)
    {
        AssetManagementADBuiltInDomain dbEntry = await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().GetById(Id);
        return dbEntry;
    }

    /// <summary>
    /// Returns the first row whose Objectguid equals objectGuid exactly, or null if none matches.
    /// An empty objectGuid is not treated as "no filter" here. An organizationalUnitId that is null
    /// or 0 or less drops the unit condition. No ordering is applied, so when several rows match,
    /// which one comes back is left to the database.
    /// </summary>
    public async Task<AssetManagementADBuiltInDomain> GetAssetManagementADBuiltInDomainByObjectGuid(string objectGuid, int? organizationalUnitId)
    {
        AssetManagementADBuiltInDomain dbEntry= await Session.GetGenericDAO<AssetManagementADBuiltInDomain>()
            .Query().Where(f => f.Objectguid == objectGuid && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId))
            .FirstOrDefaultAsync();
        return dbEntry;
    }

    /// <summary>
    /// Get all AssetManagementADBuiltInDomains
    /// </summary>
    /// <returns>The AssetManagementADBuiltInDomains as IList of AssetManagementADBuiltInDomain</returns>
    public async Task<IList<AssetManagementADBuiltInDomain>> GetAllAssetManagementADBuiltInDomains()
    {
        IList<AssetManagementADBuiltInDomain> dbEntries = await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().GetList();
        return dbEntries;
    }

    /// <summary>
    /// Get AssetManagementADBuiltInDomains by customer
    /// </summary>
    public async Task<IList<AssetManagementADBuiltInDomain>> GetAllAssetManagementADBuiltInDomainByCustomer(int customerI3D)
    {
        IList<AssetManagementADBuiltInDomain> dbEntries = await Session.GetGenericDAO<AssetManagementADBuiltInDomain>()
            .GetList(f => f.CustomerI3D == customerI3D);
        return dbEntries;
    }
    
    /// <summary>
    /// Save an AssetManagementADBuiltInDomain
    /// </summary>
    /// <param name="assetManagementADBuiltInDomain">The deserialized object as AssetManagementADBuiltInDomain</param>
    /// <param name="flush">The flag which saves the object immediately</param>
    /// <returns>The saved AssetManagementADBuiltInDomain</returns>
    public async Task<AssetManagementADBuiltInDomain> SaveAssetManagementADBuiltInDomain(AssetManagementADBuiltInDomain assetManagementADBuiltInDomain, bool flush)
    {
        // A record without a positive customer id is never written. The caller gets null rather
        // than an error and must check for it.
        if (assetManagementADBuiltInDomain.CustomerI3D <= 0)
        {
            return null;
        }
        // Inserts or updates depending on the entity's state. With flush false, the write may stay
        // pending in the session until a later flush.
        AssetManagementADBuiltInDomain dbEntry = await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().SaveOrUpdate(assetManagementADBuiltInDomain, flush);
        return dbEntry;
    }

    /// <summary>
    /// Delete an AssetManagementADBuiltInDomain by Id
    /// </summary>
    /// <param name="Id">The id of the AssetManagementADBuiltInDomain</param>
    /// <returns>Success, or an error if the id is not positive</returns>
    public async Task<Result> DeleteAssetManagementADBuiltInDomainById(int Id)
    {
        // A non-positive id returns an error without touching the database.
        if (Id > 0)
        {
            AssetManagementADBuiltInDomain dbEntry = await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().GetById(Id);
            await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().Delete(dbEntry);
            return Result.AsSuccess();
        }
        return Result.AsError();
    }

    /// <summary>
    /// Delete all ADBuiltInDomains from a customer
    /// </summary>
    /// <param name="customerI3D">The unique id of the customer</param>
    /// <returns>Success</returns>
    public async Task<Result> DeleteAssetManagementADBuiltInDomainFromCustomer(int customerI3D)
    {
        var dbEntries = Session.GetGenericDAO<AssetManagementADBuiltInDomain>();
        Expression<Func<AssetManagementADBuiltInDomain, bool>> queryCondition = f => f.CustomerI3D == customerI3D;
        await dbEntries.Delete(queryCondition);
        return Result.AsSuccess();
    }
}
