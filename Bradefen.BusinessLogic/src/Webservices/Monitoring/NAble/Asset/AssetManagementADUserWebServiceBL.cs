/*
 * Reads, saves and deletes Active Directory users directly through the generic DAO and the
 * NHibernate session query, mapping entities to DTOs. The filter read builds one predicate from
 * the filter values, then either counts and reads one page or reads the full list. Saving checks
 * the name and the customer first. For a user without an id it then reuses the stored user with
 * the same object GUID and unit. Both deletes remove the group memberships of the users before the
 * users themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// Active Directory users of the customers for remote clients and the inventory commit, read
/// and written as DTOs.
/// </summary>
public class AssetManagementADUserWebServiceBL : BaseBL
{
    public AssetManagementADUserWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Users matching the filter; zero or empty filter values do not filter. With IsPaging only
    /// the requested (1-based) page is returned, with the total count of matches.
    /// </summary>
    public async Task<AssetManagementADChildResponseDTO> GetAssetManagementADUserByFilter(AssetManagementADChildFilter filter)
    {
        // A null filter is passed to Guard.NotNull rather than read as no restriction.
        Guard.NotNull(filter, nameof(filter));

        var id = filter.I3D;
        var customerI3D = filter.CustomerI3D;
        // The site restricts whenever it is not null, so a site of 0 matches only users stored
        // with site 0.
        var customerSiteI3D = filter.CustomerSiteI3D;
        // A unit of 0 or less becomes null, so only a positive unit restricts.
        var organizationalUnitI3D = filter.OrganizationalUnitI3D is > 0 ? filter.OrganizationalUnitI3D : null;
        var objectGuid = filter.Objectguid;
        var userName = filter.Username;
        var email = filter.EmailID;
        // The user name is compared with Samaccountname and the mail with EmailID, both exactly,
        // and all conditions must hold. Example: CustomerI3D 3 with a Username set gives that
        // account of customer 3 in any unit.
        Expression<Func<AssetManagementADUser, bool>> where = u => (id <= 0 || u.I3D == id)
                                                                   && (customerI3D <= 0 || u.CustomerI3D == customerI3D)
                                                                   && (customerSiteI3D == null || u.CustomerSiteI3D == customerSiteI3D)
                                                                   && (organizationalUnitI3D == null || u.OrganizationalUnitI3D == organizationalUnitI3D)
                                                                   && (string.IsNullOrEmpty(objectGuid) || u.Objectguid == objectGuid)
                                                                   && (string.IsNullOrEmpty(userName) || u.Samaccountname == userName)
                                                                   && (string.IsNullOrEmpty(email) || u.EmailID == email);

        var dao = Session.GetGenericDAO<AssetManagementADUser>();
        IList<AssetManagementADUser> users;
        int total;
        if (filter.IsPaging)
        {
            // The count runs over all matches with the same predicate, before the page is read.
            total = await dao.GetCountOfRecords(where);
            // Rows are ordered by I3D, and (Page - 1) * EntriesPerPage of them are skipped.
            // Example: Page 3 with 20 per page skips 40 and returns matches 41 to 60.
            users = await dao.GetPageList(where, u => u.I3D, filter.SortDescending, (filter.Page - 1) * filter.EntriesPerPage, filter.EntriesPerPage);
        }
        else
        {
            users = await dao.GetList(where);
            // Without paging, the total is the number of users read.
            total = users.Count;
        }

        return new AssetManagementADChildResponseDTO
        {
            TotalRecords = total,
            CurrentPage = filter.Page,
            EntriesPerPage = filter.EntriesPerPage,
            Users = ObjectMapper.Map<IList<AssetManagementADUser>, List<AssetManagementADUserDTO>>(users),
        };
    }

    public async Task<List<AssetManagementADUserDTO>> GetAllAssetManagementADUsers()
    {
        return ObjectMapper.Map<IList<AssetManagementADUser>, List<AssetManagementADUserDTO>>(await Session.GetGenericDAO<AssetManagementADUser>().GetList());
    }

    public async Task<List<AssetManagementADUserDTO>> GetAllAssetManagementADUserByCustomer(int customerI3D)
    {
        return ObjectMapper.Map<IList<AssetManagementADUser>, List<AssetManagementADUserDTO>>(
            await Session.GetGenericDAO<AssetManagementADUser>().GetList(u => u.CustomerI3D == customerI3D));
    }

    public async Task<List<AssetManagementADUserCompactDTO>> GetAllAssetManagementADUserCompactByCustomer(int customerI3D)
    {
        // The projection runs in the query, so only these columns are read and the DTO is built
        // without the mapper; FirstName fills Firstname.
        var users = await Session.Query<AssetManagementADUser>().Where(u => u.CustomerI3D == customerI3D)
            .Select(u => new AssetManagementADUserCompactDTO
            {
                I3D = u.I3D,
                CustomerI3D = u.CustomerI3D,
                Title = u.Title,
                Name = u.Name,
                Firstname = u.FirstName,
                Displayname = u.Displayname,
                Company = u.Company,
            }).ToListAsync();
        return users;
    }

    /// <summary>
    /// An empty user name or an empty mail never matches, so when both are empty the result is
    /// empty.
    /// </summary>
    public async Task<List<AssetManagementADUserDTO>> GetAllAssetManagementADUserByCustomerADUserNameEmail(int customerI3D, string adUserName, string emailId)
    {
        // The user is found by account name or by mail address within the customer.
        return ObjectMapper.Map<IList<AssetManagementADUser>, List<AssetManagementADUserDTO>>(
            await Session.GetGenericDAO<AssetManagementADUser>().GetList(u => u.CustomerI3D == customerI3D
                && ((!string.IsNullOrEmpty(adUserName) && u.Samaccountname == adUserName) || (!string.IsNullOrEmpty(emailId) && u.EmailID == emailId))));
    }

    /// <summary>
    /// Saves a user. A user sent without I3D (as an inventory scan sends it) updates the stored
    /// user with the same object GUID in the same organizational unit, if there is one.
    /// </summary>
    public async Task<Result<AssetManagementADUserDTO>> SaveAssetManagementADUser(AssetManagementADUserDTO user)
    {
        Guard.NotNull(user, nameof(user));

        var entity = ObjectMapper.Map<AssetManagementADUserDTO, AssetManagementADUser>(user);
        // Checked before any lookup or save: a blank name or a customer id of 0 or less gives an
        // error Result.
        if (string.IsNullOrWhiteSpace(entity.Name) || entity.CustomerI3D is not > 0)
        {
            return Result<AssetManagementADUserDTO>.AsError("An Active Directory user needs a name and a customer.");
        }

        // Only a user without a stored id and with an object GUID is looked up, and the match must
        // have both the same GUID and the same unit.
        if (entity.I3D <= 0 && !string.IsNullOrEmpty(entity.Objectguid))
        {
            var existing = await Session.GetGenericDAO<AssetManagementADUser>()
                .GetEntity(u => u.Objectguid == entity.Objectguid && u.OrganizationalUnitI3D == entity.OrganizationalUnitI3D);
            if (existing != null)
            {
                // The DTO is mapped onto the stored user and its id is set back, so SaveOrUpdate
                // updates that row; when there is no match, the new entity is saved.
                entity = ObjectMapper.Map(user, existing);
                entity.I3D = existing.I3D;
            }
        }

        var saved = await Session.GetGenericDAO<AssetManagementADUser>().SaveOrUpdate(entity);
        return Result<AssetManagementADUserDTO>.AsSuccess(ObjectMapper.Map<AssetManagementADUser, AssetManagementADUserDTO>(saved));
    }

    public async Task<Result> DeleteAssetManagementADUserById(int userI3D)
    {
        // An id of 0 or less is answered with an error before anything is deleted.
        if (userI3D <= 0)
        {
            return Result.AsError($"Invalid Active Directory user id {userI3D}.");
        }

        // The group memberships of the user go with it.
        await Session.GetGenericDAO<AssetManagementADUserToGroup>().Delete(g => g.UserI3D == userI3D);
        // Runs after the membership delete, so no membership row is left pointing at the removed
        // user.
        await Session.GetGenericDAO<AssetManagementADUser>().Delete(u => u.I3D == userI3D);
        return Result.AsSuccess();
    }

    public async Task<Result> DeleteAssetManagementADUserFromCustomer(int customerI3D)
    {
        // This query is not run on its own; as an IQueryable it becomes part of the membership
        // delete predicate below.
        var userI3Ds = Session.Query<AssetManagementADUser>().Where(u => u.CustomerI3D == customerI3D).Select(u => u.I3D);
        await Session.GetGenericDAO<AssetManagementADUserToGroup>().Delete(g => userI3Ds.Contains(g.UserI3D));
        // Users are deleted after their memberships, in the same order as the delete by id, and
        // success is returned whether or not the customer had any users.
        await Session.GetGenericDAO<AssetManagementADUser>().Delete(u => u.CustomerI3D == customerI3D);
        return Result.AsSuccess();
    }
}
