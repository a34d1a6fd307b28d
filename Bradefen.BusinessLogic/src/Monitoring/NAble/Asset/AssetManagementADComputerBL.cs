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

public class AssetManagementADComputerBL : BaseBL
{
    public AssetManagementADComputerBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Get AssetManagementADComputers by optional query filters
    /// </summary>
    /// <param name="id">The unique id from AssetManagementADComputer</param>
    /// <param name="customerId">The unique id from the customer</param>
    /// <param name="customerSiteI3D">The unique id of an customer site.</param>
    /// <param name="organizationalUnitId">The unique id of a organizational unit.</param>
    /// <param name="objectGuid">The object guid that represents the object in ldap.</param>
    /// <param name="isPaging">Should the result be paging</param>
    /// <param name="sortDescending">Sort the result </param>
    /// <param name="page">The current page</param>
    /// <param name="entriesPerPage">The amount of entries per page</param>
    /// <returns>The filtered result as IList of AssetManagementADComputer</returns>
    public async Task<(IList<AssetManagementADComputer> AssetManagementADComputers, int countOfRecords)>
        GetAssetManagementADComputerByFilter(int id = 0, int customerId = 0, int? customerSiteI3D = null,
            int? organizationalUnitId = null, string objectGuid = "", bool isPaging = false, int page = int.MaxValue, int entriesPerPage = int.MaxValue,
            bool sortDescending = true)
    {
        // In paging mode this holds the total number of matches across all pages, not the size of
        // the returned page.
        int countOfRecords = 0;
        IList<AssetManagementADComputer> dbEntries = [];
        // The predicate appears three times below and the copies must stay identical so that the
        // count and the page describe the same rows. Neutral values switch a filter off: id or
        // customerId of 0 or less, customerSiteI3D null, organizationalUnitId null or 0 or less,
        // objectGuid null or empty. A site id of 0 still filters.
        if (isPaging)
        {
            // Separate count query, run before the page is loaded. It is independent of page and
            // entriesPerPage.
            countOfRecords = await Session.GetGenericDAO<AssetManagementADComputer>().GetCountOfRecords(
                f => (id <= 0 || f.I3D == id) && (customerId <= 0 || f.CustomerI3D == customerId) 
                                               && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) 
                                               && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId)
                                               && (string.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid)));
            // Ordered by I3D, descending by default. Pages are 1-based: page 2 with 50 entries per
            // page skips 50 rows and returns rows 51 to 100.
            IList<AssetManagementADComputer> pagingDbEntries = await Session.GetGenericDAO<AssetManagementADComputer>().GetPageList(
                f => (id <= 0 || f.I3D == id) && (customerId <= 0 || f.CustomerI3D == customerId) 
                                               && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) 
                                               && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId)
                                               && (string.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid)), f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
            dbEntries = pagingDbEntries;
        }
        else
        {
            // Without paging, all matching rows are loaded and the count equals the list length.
            IList<AssetManagementADComputer> nonPagingDbEntries = await Session.GetGenericDAO<AssetManagementADComputer>().GetList(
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
    /// Get AssetManagementADComputer by Id
    /// </summary>
    /// <param name="Id">The unique id from AssetManagementADComputer</param>
    /// <returns>The AssetManagementADComputer</returns>
    public async Task<AssetManagementADComputer> GetAssetManagementADComputerById(int Id)
    {
        AssetManagementADComputer dbEntry = await Session.GetGenericDAO<AssetManagementADComputer>().GetById(Id);
        return dbEntry;
    }

    /// <summary>
    /// First computer whose Objectguid equals objectGuid exactly, or null. An empty objectGuid is
    /// matched literally here, not ignored. A unit id that is null or 0 or less removes the unit
    /// condition. No ordering is set, so among several matches the result is unspecified.
    /// </summary>
    public async Task<AssetManagementADComputer> GetAssetManagementADComputerByObjectGuid(string objectGuid, int? organizationalUnitId)
    {
        AssetManagementADComputer dbEntry = await Session.GetGenericDAO<AssetManagementADComputer>()
            .Query().Where(f => f.Objectguid == objectGuid && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId))
            .FirstOrDefaultAsync();
        return dbEntry;
    }

    /// <summary>
    /// Get all AssetManagementADComputers
    /// </summary>
    /// <returns>The AssetManagementADComputers as IList of AssetManagementADComputer</returns>
    public async Task<IList<AssetManagementADComputer>> GetAllAssetManagementADComputers()
    {
        IList<AssetManagementADComputer> dbEntries = await Session.GetGenericDAO<AssetManagementADComputer>().GetList();
        return dbEntries;
    }

    /// <summary>
    /// Get AssetManagementADComputers by customer
    /// </summary>
    public async Task<IList<AssetManagementADComputer>> GetAllAssetManagementADComputerByCustomer(int customerI3D)
    {
        IList<AssetManagementADComputer> dbEntries = await Session.GetGenericDAO<AssetManagementADComputer>()
            .GetList(f => f.CustomerI3D == customerI3D);
        return dbEntries;
    }
    
    /// <summary>
    /// Get AssetManagementADComputers by customer and object guid
    /// </summary>
    public async Task<IList<AssetManagementADComputer>> GetAllAssetManagementADComputerByCustomerObjectGuid(int customerI3D, string objectGuid)
    {
        IList<AssetManagementADComputer> dbEntries = await Session.GetGenericDAO<AssetManagementADComputer>()
            .GetList(f => f.CustomerI3D == customerI3D && f.Objectguid == objectGuid);
        return dbEntries;
    }
    
    /// <summary>
    /// Save an AssetManagementADComputer
    /// </summary>
    /// <param name="assetManagementADComputer">The deserialized object as AssetManagementADComputer</param>
    /// <param name="flush">The flag which saves the object immediately</param>
    /// <returns>The saved AssetManagementADComputer</returns>
    public async Task<AssetManagementADComputer> SaveAssetManagementADComputer(AssetManagementADComputer assetManagementADComputer, bool flush)
    {
        // Computers additionally need a non-blank Name. Whitespace-only names are rejected like
        // empty ones. Rejected records are not written, and null is returned instead of an error.
        if (string.IsNullOrWhiteSpace(assetManagementADComputer.Name) || assetManagementADComputer.CustomerI3D <= 0)
        {
            return null;
        }
        // With flush false, the insert or update may remain pending in the session until it is
        // flushed.
        AssetManagementADComputer dbEntry = await Session.GetGenericDAO<AssetManagementADComputer>().SaveOrUpdate(assetManagementADComputer, flush);
        return dbEntry;
    }

    /// <summary>
    /// Delete an AssetManagementADComputer by Id
    /// </summary>
    /// <param name="Id">The id of the AssetManagementADComputer</param>
    /// <returns>Success, or an error if the id is not positive</returns>
    public async Task<Result> DeleteAssetManagementADComputerById(int Id)
    {
        // Only positive ids reach the database; anything else yields an error result.
        if (Id > 0)
        {
            AssetManagementADComputer dbEntry = await Session.GetGenericDAO<AssetManagementADComputer>().GetById(Id);
            await Session.GetGenericDAO<AssetManagementADComputer>().Delete(dbEntry);
            return Result.AsSuccess();
        }
        return Result.AsError();
    }

    /// <summary>
    /// Delete all ADComputers from a customer
    /// </summary>
    /// <param name="customerI3D">The unique id of the customer</param>
    /// <returns>Success</returns>
    public async Task<Result> DeleteAssetManagementADComputerFromCustomer(int customerI3D)
    {
        var dbEntries = Session.GetGenericDAO<AssetManagementADComputer>();
        Expression<Func<AssetManagementADComputer, bool>> queryCondition = f => f.CustomerI3D == customerI3D;
        await dbEntries.Delete(queryCondition);
        return Result.AsSuccess();
    }
}
