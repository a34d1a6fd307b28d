/*
 * Builds one LINQ query over the search view, narrows it criterion by criterion in Restrict, then
 * counts and pages it in the overload that takes a ready query. The filter overload simply chains
 * these two steps; a caller with its own query can use the paging overload directly. The query
 * stays deferred until CountAsync and ToListAsync, so every condition is translated by NHibernate
 * into SQL and runs on the database, taking two round trips per page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Accounts;

/// <summary>
/// The account search over the view cvw_AccountSearch (one row per account, address and contact), a page at a time.
/// Each criterion of <see cref="AccountSearchFilter"/> that is set restricts the row's property of that name (texts
/// contain the criterion, lists hold the value; a reading chosen here, the tree gives no rules): the contact's
/// EMail is EMail1, Phone any of its phones, Fax either fax; AccountContactList and AccountContactOldReferenceList are
/// the contact's keys, OriginI3DList the account origin, AccountGroupI3DList the company group; SearchText is in the
/// name or the matchcode; OnlyOwn keeps the accounts the user's employee advises; deleted addresses and contacts
/// only with ShowDeletedAddresses/ShowDeletedAddressContacts. Not applied, as nothing describes them: the
/// "smart" active and locked defaults (so NoSmartIsActiveFilter/NoSmartIsLockedFilter and SkipFilterLogic change
/// nothing), ForceSearchInOldStructure (there is one structure), the account type keys (the view has the kind only)
/// and WithinRadiusOfFilter (the view has no position).
/// </summary>
public class AccountSearchBL : BaseBL
{
    public AccountSearchBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The rows the filter selects, ordered by account number, name and keys; page 1 is the first.
    /// </summary>
    public async Task<Result<PagingList<IAccountSearchItem>>> SearchAccounts(AppUser user, AccountSearchFilter filter, int page, int entriesPerPage)
    {
        // A null filter becomes an empty one, which still hides deleted addresses and contacts,
        // since those two criteria apply unless set to true.
        return await SearchAccounts(Restrict(Session.GetGenericDAO<AccountSearchItem>().Query(), user, filter ?? new AccountSearchFilter()), page, entriesPerPage);
    }

    /// <summary>
    /// Pages the rows of <paramref name="query"/>.
    /// </summary>
    public async Task<Result<PagingList<IAccountSearchItem>>> SearchAccounts(IQueryable<AccountSearchItem> query, int page, int entriesPerPage)
    {
        // Page and page size are checked before any query runs; invalid values come back as error
        // results, not exceptions.
        if (page < 1)
            return Result<PagingList<IAccountSearchItem>>.AsError("Ungültiger Seitenparameter. Muss 1 oder größer sein.");
        if (entriesPerPage < 1)
            return Result<PagingList<IAccountSearchItem>>.AsError("Ungültige Seitengröße. Muss 1 oder größer sein.");

        // The count is taken on the unpaged query, so it is the total of rows over all pages,
        // which PagingList receives together with page and size.
        var count = await query.CountAsync();
        // Ordering down to the address and contact keys gives rows with equal number and name a
        // fixed order, so Skip and Take neither repeat nor drop rows between pages. The offset is
        // computed as long and capped at int.MaxValue: page 3,000,000 with 1,000 per page gives
        // 2,999,999,000, so Skip gets int.MaxValue and the page is empty instead of the int
        // multiplication overflowing.
        var rows = await query.OrderBy(x => x.AccountNumber).ThenBy(x => x.AccountName).ThenBy(x => x.AddressI3D).ThenBy(x => x.AddressContactI3D)
            .Skip((int)Math.Min((long)(page - 1) * entriesPerPage, int.MaxValue)).Take(entriesPerPage).ToListAsync();
        // Rows are cast to the interface only after loading, so the query itself stays on the
        // entity type.
        return Result<PagingList<IAccountSearchItem>>.AsSuccess(new PagingList<IAccountSearchItem>(rows.Cast<IAccountSearchItem>().ToList(), count, page, entriesPerPage));
    }

    /// <summary>
    /// Each criterion adds a Where only when it is set: strings when not null or empty, lists when
    /// they hold at least one entry, nullable values when not null. Successive Where calls combine
    /// with AND, so every set criterion must hold.
    /// </summary>
    private static IQueryable<AccountSearchItem> Restrict(IQueryable<AccountSearchItem> q, AppUser user, AccountSearchFilter f)
    {
        // SearchText is the only text criterion that tests two columns, as one OR inside the AND
        // chain.
        if (!string.IsNullOrEmpty(f.SearchText)) q = q.Where(x => x.AccountName.Contains(f.SearchText) || x.AccountMatchcode.Contains(f.SearchText));
        // An empty list counts as unset, so it widens the search instead of matching nothing.
        if (f.AccountI3DList?.Count > 0) q = q.Where(x => f.AccountI3DList.Contains(x.I3D));
        if (f.AccountType != null) q = q.Where(x => x.AccountType == f.AccountType);
        if (f.IsActive != null) q = q.Where(x => x.IsActive == f.IsActive);
        if (f.IsLocked != null) q = q.Where(x => x.IsLocked == f.IsLocked);
        if (!string.IsNullOrEmpty(f.AccountMatchcode)) q = q.Where(x => x.AccountMatchcode.Contains(f.AccountMatchcode));
        if (!string.IsNullOrEmpty(f.AccountName)) q = q.Where(x => x.AccountName.Contains(f.AccountName));
        if (!string.IsNullOrEmpty(f.AccountPhone)) q = q.Where(x => x.AccountPhone.Contains(f.AccountPhone));
        if (!string.IsNullOrEmpty(f.AccountFax)) q = q.Where(x => x.AccountFax.Contains(f.AccountFax));
        if (!string.IsNullOrEmpty(f.AccountEMail)) q = q.Where(x => x.AccountEMail.Contains(f.AccountEMail));
        if (!string.IsNullOrEmpty(f.AccountWebsite)) q = q.Where(x => x.AccountWebsite.Contains(f.AccountWebsite));
        // In the translated query .Value only names the column for an IN test; a row whose adviser
        // key is null is not in the list and drops out.
        if (f.Adviser1I3DList?.Count > 0) q = q.Where(x => f.Adviser1I3DList.Contains(x.Adviser1I3D.Value));
        if (f.Adviser2I3DList?.Count > 0) q = q.Where(x => f.Adviser2I3DList.Contains(x.Adviser2I3D.Value));
        if (f.Adviser3I3DList?.Count > 0) q = q.Where(x => f.Adviser3I3DList.Contains(x.Adviser3I3D.Value));
        if (f.Adviser4I3DList?.Count > 0) q = q.Where(x => f.Adviser4I3DList.Contains(x.Adviser4I3D.Value));
        if (f.Adviser5I3DList?.Count > 0) q = q.Where(x => f.Adviser5I3DList.Contains(x.Adviser5I3D.Value));
        if (f.Adviser6I3DList?.Count > 0) q = q.Where(x => f.Adviser6I3DList.Contains(x.Adviser6I3D.Value));
        if (f.IsAccountKind1 != null) q = q.Where(x => x.IsAccountKind1 == f.IsAccountKind1);
        if (f.IsAccountKind2 != null) q = q.Where(x => x.IsAccountKind2 == f.IsAccountKind2);
        if (f.IsAccountKind3 != null) q = q.Where(x => x.IsAccountKind3 == f.IsAccountKind3);
        if (f.IsAccountKind4 != null) q = q.Where(x => x.IsAccountKind4 == f.IsAccountKind4);
        if (f.AccountOriginI3DList?.Count > 0) q = q.Where(x => f.AccountOriginI3DList.Contains(x.AccountOriginI3D.Value));
        // AccountOriginI3DList and OriginI3DList both test AccountOriginI3D; when both are set, a
        // row's origin must be in both lists.
        if (f.OriginI3DList?.Count > 0) q = q.Where(x => f.OriginI3DList.Contains(x.AccountOriginI3D.Value));
        if (f.AddressI3D != null) q = q.Where(x => x.AddressI3D == f.AddressI3D);
        if (f.IsDefaultAddress != null) q = q.Where(x => x.IsDefaultAddress == f.IsDefaultAddress);
        if (!string.IsNullOrEmpty(f.AddressDepartment)) q = q.Where(x => x.AddressDepartment.Contains(f.AddressDepartment));
        if (!string.IsNullOrEmpty(f.AddressStreet)) q = q.Where(x => x.AddressStreet.Contains(f.AddressStreet));
        if (!string.IsNullOrEmpty(f.AddressZip)) q = q.Where(x => x.AddressZip.Contains(f.AddressZip));
        if (!string.IsNullOrEmpty(f.AddressCity)) q = q.Where(x => x.AddressCity.Contains(f.AddressCity));
        if (f.IsAddressPostboxActive != null) q = q.Where(x => x.IsAddressPostboxActive == f.IsAddressPostboxActive);
        if (!string.IsNullOrEmpty(f.AddressPostbox)) q = q.Where(x => x.AddressPostbox.Contains(f.AddressPostbox));
        if (f.AddressCountryI3DList?.Count > 0) q = q.Where(x => f.AddressCountryI3DList.Contains(x.AddressCountryI3D.Value));
        if (f.AddressContactI3D != null) q = q.Where(x => x.AddressContactI3D == f.AddressContactI3D);
        if (f.IsDefaultAddressContact != null) q = q.Where(x => x.IsDefaultAddressContact == f.IsDefaultAddressContact);
        if (!string.IsNullOrEmpty(f.AddressContactFirstname)) q = q.Where(x => x.AddressContactFirstname.Contains(f.AddressContactFirstname));
        if (!string.IsNullOrEmpty(f.AddressContactLastname)) q = q.Where(x => x.AddressContactLastname.Contains(f.AddressContactLastname));
        if (!string.IsNullOrEmpty(f.AddressContactDepartment)) q = q.Where(x => x.AddressContactDepartment.Contains(f.AddressContactDepartment));
        if (!string.IsNullOrEmpty(f.AddressContactEMail)) q = q.Where(x => x.AddressContactEMail1.Contains(f.AddressContactEMail));
        if (!string.IsNullOrEmpty(f.AddressContactEMail2)) q = q.Where(x => x.AddressContactEMail2.Contains(f.AddressContactEMail2));
        // The general phone text matches any of the five phone columns, while the numbered
        // criteria below each test one column; when both kinds are set, both must match.
        if (!string.IsNullOrEmpty(f.AddressContactPhone))
            q = q.Where(x => x.AddressContactPhone1.Contains(f.AddressContactPhone) || x.AddressContactPhone2.Contains(f.AddressContactPhone)
                             || x.AddressContactPhone3.Contains(f.AddressContactPhone) || x.AddressContactPhone4.Contains(f.AddressContactPhone)
                             || x.AddressContactPhone5.Contains(f.AddressContactPhone));
        if (!string.IsNullOrEmpty(f.AddressContactPhone1)) q = q.Where(x => x.AddressContactPhone1.Contains(f.AddressContactPhone1));
        if (!string.IsNullOrEmpty(f.AddressContactPhone2)) q = q.Where(x => x.AddressContactPhone2.Contains(f.AddressContactPhone2));
        if (!string.IsNullOrEmpty(f.AddressContactPhone3)) q = q.Where(x => x.AddressContactPhone3.Contains(f.AddressContactPhone3));
        if (!string.IsNullOrEmpty(f.AddressContactPhone5)) q = q.Where(x => x.AddressContactPhone5.Contains(f.AddressContactPhone5));
        if (!string.IsNullOrEmpty(f.AddressContactFax)) q = q.Where(x => x.AddressContactFax1.Contains(f.AddressContactFax) || x.AddressContactFax2.Contains(f.AddressContactFax));
        if (!string.IsNullOrEmpty(f.AddressContactFax1)) q = q.Where(x => x.AddressContactFax1.Contains(f.AddressContactFax1));
        if (!string.IsNullOrEmpty(f.AddressContactFax2)) q = q.Where(x => x.AddressContactFax2.Contains(f.AddressContactFax2));
        if (f.HasRemoteConnections != null) q = q.Where(x => x.HasRemoteConnections == f.HasRemoteConnections);
        if (f.OnlyOwn == true)
        {
            // Without a user or an employee the key falls back to 0, so OnlyOwn then keeps only
            // rows whose adviser key equals 0. The key is read into a local so the query captures
            // a plain number.
            var employeeI3D = user?.Employee?.I3D ?? 0;
            q = q.Where(x => x.Adviser1I3D == employeeI3D || x.Adviser2I3D == employeeI3D || x.Adviser3I3D == employeeI3D
                             || x.Adviser4I3D == employeeI3D || x.Adviser5I3D == employeeI3D || x.Adviser6I3D == employeeI3D);
        }
        if (f.AccountNumberList?.Count > 0) q = q.Where(x => f.AccountNumberList.Contains(x.AccountNumber));
        if (f.CustomerNumberList?.Count > 0) q = q.Where(x => f.CustomerNumberList.Contains(x.CustomerNumber.Value));
        if (f.SupplierNumberList?.Count > 0) q = q.Where(x => f.SupplierNumberList.Contains(x.SupplierNumber.Value));
        if (f.AccountContactList?.Count > 0) q = q.Where(x => f.AccountContactList.Contains(x.AddressContactI3D.Value));
        if (f.AccountContactOldReferenceList?.Count > 0) q = q.Where(x => f.AccountContactOldReferenceList.Contains(x.AddressContactOldReferenceI3D.Value));
        if (f.SalesAreaI3DList?.Count > 0) q = q.Where(x => f.SalesAreaI3DList.Contains(x.SalesAreaI3D.Value));
        if (f.ClassificationI3DList?.Count > 0) q = q.Where(x => f.ClassificationI3DList.Contains(x.ClassificationI3D.Value));
        if (f.SalesControllingI3DList?.Count > 0) q = q.Where(x => f.SalesControllingI3DList.Contains(x.SalesControllingI3D.Value));
        if (!string.IsNullOrEmpty(f.FreeText01)) q = q.Where(x => x.FreeText01.Contains(f.FreeText01));
        if (f.AccountGroupI3DList?.Count > 0) q = q.Where(x => f.AccountGroupI3DList.Contains(x.CompanyGroupI3D.Value));
        if (!string.IsNullOrEmpty(f.BookKeepingNumber)) q = q.Where(x => x.BookKeepingNumber.Contains(f.BookKeepingNumber));
        // Rows without an address pass this default, so accounts that have no address are never
        // hidden by it.
        if (f.ShowDeletedAddresses != true) q = q.Where(x => x.AddressI3D == null || x.AddressIsActive);
        // Likewise, rows without a contact pass, so only rows with an inactive contact are
        // removed.
        if (f.ShowDeletedAddressContacts != true) q = q.Where(x => x.AddressContactI3D == null || x.AddressContactIsActive);
        // The comparison is strict: a row changed exactly at ChangedAfterDate is left out.
        if (f.ChangedAfterDate != null) q = q.Where(x => x.ChangedDate > f.ChangedAfterDate);
        if (!string.IsNullOrEmpty(f.OwnCustomerNumberSupplier)) q = q.Where(x => x.OwnCustomerNumberSupplier.Contains(f.OwnCustomerNumberSupplier));
        // The query is returned unexecuted; it runs only when the paging overload counts and loads
        // it.
        return q;
    }
}
