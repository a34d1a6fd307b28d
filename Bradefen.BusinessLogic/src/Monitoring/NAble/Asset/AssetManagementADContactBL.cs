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

public class AssetManagementADContactBL : BaseBL
{
    public AssetManagementADContactBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Get AssetManagementADContacts by optional query filters
    /// </summary>
    /// <param name="id">The unique id from AssetManagementADContact</param>
    /// <param name="customerId">The unique id from the customer</param>
    /// <param name="customerSiteI3D">The unique id of an customer site.</param>
    /// <param name="organizationalUnitId">The unique id of a organizational unit.</param>
    /// <param name="objectGuid">The object guid that represents the object in ldap.</param>
    /// <param name="isPaging">Should the result be paging</param>
    /// <param name="sortDescending">Sort the result </param>
    /// <param name="page">The current page</param>
    /// <param name="entriesPerPage">The amount of entries per page</param>
    /// <returns>The filtered result as IList of AssetManagementADContact</returns>
    public async Task<(IList<AssetManagementADContact> AssetManagementADContacts, int countOfRecords)>
        GetAssetManagementADContactByFilter(int id = 0, int customerId = 0, int? customerSiteI3D = null,
            int? organizationalUnitId = null, string objectGuid = "", bool isPaging = false, int page = int.MaxValue, int entriesPerPage = int.MaxValue,
            bool sortDescending = true)
    {
        // In paging mode this is the total across all pages, not the page size.
        int countOfRecords = 0;
        IList<AssetManagementADContact> dbEntries = [];
        // The three copies of the predicate below must match each other, or the count and the page
        // will describe different rows. A filter is off at its neutral value: id or customerId of
        // 0 or less, customerSiteI3D null, organizationalUnitId null or 0 or less, objectGuid null
        // or empty.
        if (isPaging)
        {
            // The count is its own query and does not depend on page or entriesPerPage.
            countOfRecords = await Session.GetGenericDAO<AssetManagementADContact>().GetCountOfRecords(
                f => (id <= 0 || f.I3D == id) && (customerId <= 0 || f.CustomerI3D == customerId) 
                                               && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) 
                                               && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId)
                                               && (string.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid)));
            // Sorted by I3D, descending by default, and 1-based. Page 1 skips 0 rows; page 4 with
            // 10 entries per page skips 30 rows.
            IList<AssetManagementADContact> pagingDbEntries = await Session.GetGenericDAO<AssetManagementADContact>().GetPageList(
                f => (id <= 0 || f.I3D == id) && (customerId <= 0 || f.CustomerI3D == customerId) 
                                               && (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) 
                                               && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId)
                                               && (string.IsNullOrEmpty(objectGuid) || f.Objectguid.Equals(objectGuid)), f => f.I3D, sortDescending, (page - 1) * entriesPerPage, entriesPerPage);
            dbEntries = pagingDbEntries;
        }
        else
        {
            // Without paging, all matches are loaded and counted in memory.
            IList<AssetManagementADContact> nonPagingDbEntries = await Session.GetGenericDAO<AssetManagementADContact>().GetList(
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
    /// Get AssetManagementADContact by Id
    /// </summary>
    /// <param name="Id">The unique id from AssetManagementADContact</param>
    /// <returns>The AssetManagementADContact</returns>
    public async Task<AssetManagementADContact> GetAssetManagementADContactById(int Id)
    {
        AssetManagementADContact dbEntry = await Session.GetGenericDAO<AssetManagementADContact>().GetById(Id);
        return dbEntry;
    }

    /// <summary>
    /// First contact whose Objectguid equals objectGuid exactly, or null. An empty guid is not
    /// treated as a wildcard. A unit id that is null or 0 or less removes the unit condition. With
    /// several matches and no ordering, which row is returned is unspecified.
    /// </summary>
    public async Task<AssetManagementADContact> GetAssetManagementADContactByObjectGuid(string objectGuid, int? organizationalUnitId)
    {
        AssetManagementADContact dbEntry= await Session.GetGenericDAO<AssetManagementADContact>()
            .Query().Where(f => f.Objectguid == objectGuid && (organizationalUnitId == null || organizationalUnitId != null && organizationalUnitId.Value <= 0 || f.OrganizationalUnitI3D == organizationalUnitId))
            .FirstOrDefaultAsync();
        return dbEntry;
    }

    /// <summary>
    /// Get all AssetManagementADContacts
    /// </summary>
    /// <returns>The AssetManagementADContacts as IList of AssetManagementADContact</returns>
    public async Task<IList<AssetManagementADContact>> GetAllAssetManagementADContacts()
    {
        IList<AssetManagementADContact> dbEntries = await Session.GetGenericDAO<AssetManagementADContact>().GetList();
        return dbEntries;
    }

    /// <summary>
    /// Get AssetManagementADContacts by customer
    /// </summary>
    public async Task<IList<AssetManagementADContact>> GetAllAssetManagementADContactByCustomer(int customerI3D)
    {
        IList<AssetManagementADContact> dbEntries = await Session.GetGenericDAO<AssetManagementADContact>()
            .GetList(f => f.CustomerI3D == customerI3D);
        return dbEntries;
    }
    
    /// <summary>
    /// Save an AssetManagementADContact
    /// </summary>
    /// <param name="assetManagementADContact">The deserialized object as AssetManagementADContact</param>
    /// <param name="flush">The flag which saves the object immediately</param>
    /// <returns>The saved AssetManagementADContact</returns>
    public async Task<AssetManagementADContact> SaveAssetManagementADContact(AssetManagementADContact assetManagementADContact, bool flush)
    {
        // Contacts only need a positive customer id; unlike computers, no name is required. When
        // rejected, null is returned and nothing is written.
        if (assetManagementADContact.CustomerI3D <= 0)
        {
            return null;
        }
        // With flush false, the change may stay pending in the session until a later flush.
        AssetManagementADContact dbEntry = await Session.GetGenericDAO<AssetManagementADContact>().SaveOrUpdate(assetManagementADContact, flush);
        return dbEntry;
    }

    /// <summary>
    /// Delete an AssetManagementADContact by Id
    /// </summary>
    /// <param name="Id">The id of the AssetManagementADContact</param>
    /// <returns>Success, or an error if the id is not positive</returns>
    public async Task<Result> DeleteAssetManagementADContactById(int Id)
    {
        // Non-positive ids return an error without any database access.
        if (Id > 0)
        {
            AssetManagementADContact dbEntry = await Session.GetGenericDAO<AssetManagementADContact>().GetById(Id);
            await Session.GetGenericDAO<AssetManagementADContact>().Delete(dbEntry);
            return Result.AsSuccess();
        }
        return Result.AsError();
    }

    /// <summary>
    /// Delete all ADContacts from a customer
    /// </summary>
    /// <param name="customerI3D">The unique id of the customer</param>
    /// <returns>Success</returns>
    public async Task<Result> DeleteAssetManagementADContactFromCustomer(int customerI3D)
    {
        var dbEntries = Session.GetGenericDAO<AssetManagementADContact>();
        Expression<Func<AssetManagementADContact, bool>> queryCondition = f => f.CustomerI3D == customerI3D;
        await dbEntries.Delete(queryCondition);
        return Result.AsSuccess();
    }
}
