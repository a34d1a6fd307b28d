/*
 * Moves accounts between the exchange DTOs and the stored entities, together with their type
 * links, customer and supplier data, addresses and contacts. CreateNewAccount only builds a DTO
 * with a number and, when asked, one type link; nothing is written until a caller passes such a
 * DTO to SaveAccount. GetAccount loads the links and their records by key before it maps the whole
 * graph. SaveAccount maps the DTO graph back onto loaded or new entities and leaves the storing to
 * AccountBL. DeleteAccount removes the child rows first and the account last, all in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Accounts;
using Bradefen.DAO;
using Bradefen.DAO.Repositories.Accounts;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using TaldaLia.Bradefen.WebServices.Entities.Accounts;

namespace Bradefen.BusinessLogic.WebServices.Accounts
{
    /// <summary>
    /// Accounts for remote clients and the customer sync.
    /// </summary>
    public class AccountWebServiceBL : BaseBL
    {
        public AccountWebServiceBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Builds a new, unsaved account. Its type is <paramref name="accountTypeI3D"/>, else the first active type
        /// of kind <paramref name="defaultAccountType"/>. With <paramref name="createAccountTypeData"/> the account
        /// gets that type (with new customer data for a customer type); otherwise it is a plain account without type.
        /// The account number is <paramref name="desiredNumber"/> when given, not held by another account and
        /// <paramref name="onlySetCustomerI3D"/> is not set; else the next free number. The customer data takes
        /// <paramref name="desiredNumber"/> as number and external customer id, else the next free customer number.
        /// </summary>
        public async Task<Result<AccountDTO>> CreateNewAccount(LoggedInUser user, int? accountTypeI3D, AccountTypeKind? defaultAccountType,
            bool mixMode, bool createAccountTypeData = true, int? desiredNumber = null, bool onlySetCustomerI3D = false)
        {
            // The DTO starts active, stamped with local time, and has empty type and address
            // lists, so later steps can add to them without null checks.
            var account = new AccountDTO
            {
                IsActive = true,
                CreatedDate = DateTime.Now,
                AccountTypes = new List<AccountTypeToAccountDTO>(),
                Addresses = new List<AccountAddressDTO>()
            };

            var accounts = Session.GetGenericDAO<Account>();
            // A desired number counts as free when no stored account has it; without a desired
            // number the flag is false. Example: desiredNumber 500 is held by one account, so the
            // count is 1 and the number falls back to the highest account number plus one, e.g.
            // 731 + 1 = 732. With no accounts at all the maximum is null and the number is 1.
            var numberIsFree = desiredNumber.HasValue && await accounts.GetCountOfRecords(a => a.Number == desiredNumber.Value) == 0;
            // With onlySetCustomerI3D the desired number is kept out of the account number even
            // when it is free, yet it still reaches the customer data below.
            account.Number = numberIsFree && !onlySetCustomerI3D
                ? desiredNumber.Value
                : (await accounts.Query().Select(a => (int?)a.Number).MaxAsync() ?? 0) + 1;

            // Returns before any type lookup, so such an account has a number but no type link, no
            // customer data and no external customer id.
            if (!createAccountTypeData)
            {
                return Result<AccountDTO>.AsSuccess(account);
            }

            // With an explicit type the filter names only that key and sets neither kind nor
            // active flag. Otherwise it asks for active types of the given kind, or of the
            // customer kind when none is given.
            var typeResult = await new AccountTypeRepository(Session.GetSession()).GetAccountTypes(new AccountTypeFilter
            {
                AccountTypeI3Ds = accountTypeI3D.HasValue ? new List<int> { accountTypeI3D.Value } : null,
                Kind = accountTypeI3D.HasValue ? null : defaultAccountType ?? AccountTypeKind.Customer,
                IsActive = accountTypeI3D.HasValue ? null : true
            });
            if (typeResult.Status != ResultStatus.Success)
            {
                return Result<AccountDTO>.AsError(typeResult.Message);
            }

            // Only the first type the repository returns is used.
            var accountType = typeResult.Data.First();
            var typeToAccount = new AccountTypeToAccountDTO { AccountType = ObjectMapper.Map<Bradefen.Data.Entities.Accounts.AccountType, AccountTypeDTO>(accountType) };
            // Only a customer type gets customer data; a link of any other kind holds the type
            // alone.
            if (accountType.Kind == AccountTypeKind.Customer)
            {
                // The customer number takes desiredNumber as given, whether or not it is free and
                // regardless of onlySetCustomerI3D. Without one it is the highest customer number
                // plus one, e.g. 41 + 1 = 42, or 1 when there are no customers.
                typeToAccount.CustomerData = new AccountCustomerDTO
                {
                    Number = desiredNumber ?? (await Session.GetGenericDAO<AccountCustomer>().Query().Select(c => (int?)c.Number).MaxAsync() ?? 0) + 1,
                    ExternalCustomerI3D = desiredNumber
                };
                // The account carries the same external customer id as its customer data; it is
                // null when no number was desired.
                account.ExternalCustomerI3D = desiredNumber;
            }

            account.AccountTypes.Add(typeToAccount);
            return Result<AccountDTO>.AsSuccess(account);
        }

        /// <summary>
        /// The account (by AccountI3D, else by the customer or supplier record of the old structure) with its types,
        /// their customer and supplier data, its addresses and their contacts; addresses and contacts limited to
        /// active or inactive ones when the filter says so. Error when no account matches.
        /// </summary>
        public async Task<Result<AccountDTO>> GetAccount(LoggedInUser user, AccountFilter filter, bool mixMode)
        {
            var session = Session.GetSession();
            // An explicit AccountI3D wins; the old reference is looked up only when it is missing.
            int? accountI3D = filter.AccountI3D;
            if (accountI3D == null && filter.OldReference != null)
            {
                var oldI3D = filter.OldReference.I3D;
                var links = session.Query<AccountTypeToAccount>();
                // A Supplier reference is searched among the supplier keys of the links, and any
                // other kind among the customer keys. The cast to int? makes a missing link yield
                // null, which ends in the not-found error below.
                accountI3D = filter.OldReference.Kind == AccountTypeKind.Supplier
                    ? await links.Where(l => l.AccountSupplierI3D == oldI3D).Select(l => (int?)l.AccountI3D).FirstOrDefaultAsync()
                    : await links.Where(l => l.AccountCustomerI3D == oldI3D).Select(l => (int?)l.AccountI3D).FirstOrDefaultAsync();
            }

            var account = accountI3D == null ? null : await Session.GetGenericDAO<Account>().GetById(accountI3D.Value);
            if (account == null)
            {
                return Result<AccountDTO>.AsError("Account not found.");
            }

            // The links are queried directly by account key and replace whatever the entity held,
            // so the mapped DTO shows the stored links.
            account.AccountTypes = await session.Query<AccountTypeToAccount>().Where(l => l.AccountI3D == account.I3D).ToListAsync();
            foreach (var link in account.AccountTypes)
            {
                // Each related record is read by its key only when the link does not already hold
                // it, so a loaded reference is not read twice.
                link.AccountType ??= await Session.GetGenericDAO<Bradefen.Data.Entities.Accounts.AccountType>().GetById(link.AccountTypeI3D);
                if (link.AccountCustomerI3D.HasValue)
                {
                    link.CustomerData ??= await Session.GetGenericDAO<AccountCustomer>().GetById(link.AccountCustomerI3D.Value);
                }
                if (link.AccountSupplierI3D.HasValue)
                {
                    link.SupplierData ??= await Session.GetGenericDAO<AccountSupplier>().GetById(link.AccountSupplierI3D.Value);
                }
            }

            // A failed or empty address read leaves an empty list, so the account is still
            // returned, just without addresses.
            var addresses = (await new AccountAddressRepository(session).GetAccountAddresses(account.I3D, false)).Data ?? new List<AccountAddress>();
            // A null active flag keeps every address, while true or false keeps only the matching
            // ones. The contacts below follow the same rule with their own flag, applied within
            // every address kept.
            account.Addresses = addresses
                .Where(a => filter.AddressIsActive == null || a.IsActive == filter.AddressIsActive.Value)
                .ToList();
            foreach (var address in account.Addresses)
            {
                address.Contacts = address.Contacts
                    .Where(c => filter.AddressContactIsActive == null || c.IsActive == filter.AddressContactIsActive.Value)
                    .ToList();
            }

            return Result<AccountDTO>.AsSuccess(ObjectMapper.Map<Account, AccountDTO>(account));
        }

        /// <summary>
        /// Writes the DTO onto the stored account (a new one when its I3D is 0), with its types, their customer and
        /// supplier data, its addresses and their contacts, and returns the account as saved.
        /// </summary>
        public async Task<Result<AccountDTO>> SaveAccount(LoggedInUser user, AccountDTO accountDto, bool saveInOldStructure, bool mixMode, bool isDataImport)
        {
            // An I3D of 0 or less means a new account. A positive I3D must exist, else the save
            // stops with an error instead of creating a row.
            var account = accountDto.I3D > 0 ? await Session.GetGenericDAO<Account>().GetById(accountDto.I3D) : null;
            if (accountDto.I3D > 0 && account == null)
            {
                return Result<AccountDTO>.AsError("Account not found.");
            }
            account = ObjectMapper.Map(accountDto, account ?? new Account());

            // The lists are rebuilt from the DTO alone, so the account handed to AccountBL has
            // exactly the DTO's links, addresses and contacts. Each is loaded by its I3D when that
            // is above zero and is new otherwise; a null list in the DTO counts as empty.
            account.AccountTypes = new List<AccountTypeToAccount>();
            foreach (var typeDto in accountDto.AccountTypes ?? new List<AccountTypeToAccountDTO>())
            {
                var link = typeDto.I3D > 0 ? await Session.GetGenericDAO<AccountTypeToAccount>().GetById(typeDto.I3D) : null;
                link = ObjectMapper.Map(typeDto, link ?? new AccountTypeToAccount());
                if (typeDto.CustomerData != null)
                {
                    // Customer and supplier data follow the same rule as the link: they are loaded
                    // by a positive I3D and overwritten from the DTO, else created new. A link
                    // whose DTO lacks them gets no such data set here.
                    var customer = typeDto.CustomerData.I3D > 0 ? await Session.GetGenericDAO<AccountCustomer>().GetById(typeDto.CustomerData.I3D) : null;
                    link.CustomerData = ObjectMapper.Map(typeDto.CustomerData, customer ?? new AccountCustomer());
                }
                if (typeDto.SupplierData != null)
                {
                    var supplier = typeDto.SupplierData.I3D > 0 ? await Session.GetGenericDAO<AccountSupplier>().GetById(typeDto.SupplierData.I3D) : null;
                    link.SupplierData = ObjectMapper.Map(typeDto.SupplierData, supplier ?? new AccountSupplier());
                }
                link.AccountType = null;
                account.AccountTypes.Add(link);
            }

            account.Addresses = new List<AccountAddress>();
            foreach (var addressDto in accountDto.Addresses ?? new List<AccountAddressDTO>())
            {
                var address = addressDto.I3D > 0 ? await Session.GetGenericDAO<AccountAddress>().GetById(addressDto.I3D) : null;
                address = ObjectMapper.Map(addressDto, address ?? new AccountAddress());
                // Contacts are collected per address, so each contact stays with the address whose
                // DTO held it.
                address.Contacts = new List<AccountAddressContact>();
                foreach (var contactDto in addressDto.Contacts ?? new List<AccountAddressContactDTO>())
                {
                    var contact = contactDto.I3D > 0 ? await Session.GetGenericDAO<AccountAddressContact>().GetById(contactDto.I3D) : null;
                    address.Contacts.Add(ObjectMapper.Map(contactDto, contact ?? new AccountAddressContact()));
                }
                account.Addresses.Add(address);
            }

            // AccountBL does the storing, and its error message is handed back unchanged. On
            // success the stored account is mapped again, so the caller sees what was saved.
            var saved = await new AccountBL(Session).SaveAccount(user.User, account, saveInOldStructure, mixMode, isDataImport, true);
            if (saved.Status != ResultStatus.Success)
            {
                return Result<AccountDTO>.AsError(saved.Message);
            }

            return Result<AccountDTO>.AsSuccess(ObjectMapper.Map<Account, AccountDTO>(saved.Data));
        }

        /// <summary>
        /// Deletes the account with its type links, their customer and supplier data, its addresses and their
        /// contacts, in one transaction.
        /// </summary>
        public async Task<Result> DeleteAccount(LoggedInUser user, int accountI3D, bool mixMode)
        {
            var session = Session.GetSession();
            // The account is read before the transaction starts, so an unknown key returns without
            // opening one.
            var account = await Session.GetGenericDAO<Account>().GetById(accountI3D);
            if (account == null)
            {
                return Result.AsError("Account not found.");
            }

            using var transaction = session.BeginTransaction();
            try
            {
                // Address keys are collected first, so the contacts that point at them can go
                // before the addresses themselves.
                var addressI3Ds = await session.Query<AccountAddress>().Where(a => a.AccountI3D == accountI3D).Select(a => a.I3D).ToListAsync();
                // These bulk deletes run as statements in the database inside the transaction, not
                // through loaded entities.
                await session.Query<AccountAddressContact>().Where(c => addressI3Ds.Contains(c.AccountAddressI3D)).DeleteAsync();
                await session.Query<AccountAddress>().Where(a => a.AccountI3D == accountI3D).DeleteAsync();

                // Customer and supplier keys are read from the links before the links are deleted,
                // since afterwards nothing would lead to those records.
                var links = await session.Query<AccountTypeToAccount>().Where(l => l.AccountI3D == accountI3D).ToListAsync();
                var customerI3Ds = links.Where(l => l.AccountCustomerI3D.HasValue).Select(l => l.AccountCustomerI3D.Value).ToList();
                var supplierI3Ds = links.Where(l => l.AccountSupplierI3D.HasValue).Select(l => l.AccountSupplierI3D.Value).ToList();
                await session.Query<AccountTypeToAccount>().Where(l => l.AccountI3D == accountI3D).DeleteAsync();
                // Customer and supplier rows go only after the links that refer to them.
                await session.Query<AccountCustomer>().Where(c => customerI3Ds.Contains(c.I3D)).DeleteAsync();
                await session.Query<AccountSupplier>().Where(s => supplierI3Ds.Contains(s.I3D)).DeleteAsync();

                // The account row goes last, after every row that points at it; the flush writes
                // the delete before the commit.
                await session.DeleteAsync(account);
                await session.FlushAsync();
                await transaction.CommitAsync();
                return Result.AsSuccess();
            }
            catch (Exception ex)
            {
                // The rollback runs only on a transaction that is still active, and the
                // exception's message becomes the result, so a failure before the commit undoes
                // every delete above.
                if (transaction.IsActive)
                {
                    await transaction.RollbackAsync();
                }
                return Result.AsError(ex.Message);
            }
        }
    }
}
