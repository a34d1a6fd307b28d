/*
 * Builds new account addresses and reads existing ones for remote clients. CreateNewAccountAddress
 * counts the account's default addresses and asks CountryBL for the default country before filling
 * an unsaved DTO. GetAccountAddresses narrows one LINQ query by each filter part that is set. It
 * can then attach contacts loaded in a single extra query, and maps the entities to DTOs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.CountryArea;
using Bradefen.DAO;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;

namespace Bradefen.BusinessLogic.WebServices.Accounts
{
    /// <summary>
    /// Addresses of accounts for remote clients.
    /// </summary>
    public class AccountAddressWebServiceBL : BaseBL
    {
        public AccountAddressWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Builds a new, unsaved, active address of the account in the default country; it is the default address
        /// when the account has none yet.
        /// </summary>
        public async Task<Result<AccountAddressDTO>> CreateNewAccountAddress(LoggedInUser user, int accountI3D, bool mixMode)
        {
            // Any default address of the account counts here, whether active or not, so a second
            // one is not made default.
            var hasDefault = await Session.GetGenericDAO<AccountAddress>().GetCountOfRecords(a => a.AccountI3D == accountI3D && a.IsDefault) > 0;
            // Without a default country, CountryI3D is 0.
            var defaultCountry = await new CountryBL(Session).GetDefaultCountry();
            return Result<AccountAddressDTO>.AsSuccess(new AccountAddressDTO
            {
                AccountI3D = accountI3D,
                CountryI3D = defaultCountry?.I3D ?? 0,
                IsActive = true,
                IsDefault = !hasDefault,
                CreatedDate = DateTime.Now,
                Contacts = new List<AccountAddressContactDTO>()
            });
        }

        /// <summary>
        /// The addresses matching every given part of the filter (closed ones only with IncludeClosedAddresses),
        /// default first; with IncludeContacts each carries its contacts.
        /// </summary>
        public async Task<Result<List<AccountAddressDTO>>> GetAccountAddresses(LoggedInUser user, GetAccountAddressesFilter filter)
        {
            // The filter must not be null, because its members are read without a check.
            IQueryable<AccountAddress> query = Session.GetSession().Query<AccountAddress>();
            // A null list adds no condition; an empty list matches no address.
            if (filter.AccountI3Ds != null)
            {
                var accountI3Ds = filter.AccountI3Ds;
                query = query.Where(a => accountI3Ds.Contains(a.AccountI3D));
            }
            if (filter.AddressI3Ds != null)
            {
                var addressI3Ds = filter.AddressI3Ds;
                query = query.Where(a => addressI3Ds.Contains(a.I3D));
            }
            if (filter.OldAddressI3Ds != null)
            {
                var oldI3Ds = filter.OldAddressI3Ds;
                // Addresses without an old reference never match this condition.
                query = query.Where(a => a.OldReferenceI3D != null && oldI3Ds.Contains(a.OldReferenceI3D.Value));
            }
            // By default only active addresses are returned.
            if (!filter.IncludeClosedAddresses)
            {
                query = query.Where(a => a.IsActive);
            }
            if (filter.IsDefault.HasValue)
            {
                var isDefault = filter.IsDefault.Value;
                query = query.Where(a => a.IsDefault == isDefault);
            }

            // Ordering by IsDefault descending puts the default address first, and the remaining
            // addresses follow in key order.
            var addresses = await query.OrderByDescending(a => a.IsDefault).ThenBy(a => a.I3D).ToListAsync();
            // All contacts of the loaded addresses come in one query and are split per address in
            // memory. The query is skipped when no address matched.
            if (filter.IncludeContacts && addresses.Count > 0)
            {
                var i3Ds = addresses.Select(a => a.I3D).ToList();
                var contacts = await Session.GetSession().Query<AccountAddressContact>().Where(c => i3Ds.Contains(c.AccountAddressI3D)).ToListAsync();
                // Contacts are set on the entities before the mapping below, and an address
                // without contacts gets an empty list.
                addresses.ForEach(a => a.Contacts = contacts.Where(c => c.AccountAddressI3D == a.I3D).ToList());
            }

            return Result<List<AccountAddressDTO>>.AsSuccess(ObjectMapper.Map<List<AccountAddress>, List<AccountAddressDTO>>(addresses));
        }
    }
}
