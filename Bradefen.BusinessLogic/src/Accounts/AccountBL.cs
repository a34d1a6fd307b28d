/*
 * Persists an account together with its related records inside one database transaction. The
 * account is saved first, then each account-type link with its customer and supplier records,
 * then, on request, addresses and their contacts. All audit fields share one timestamp, and
 * everything is flushed and committed once at the end, so an exception at any step rolls back the
 * whole save.
 */
using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Accounts
{
    /// <summary>
    /// Saves accounts with their types, customer data, addresses and contacts.
    /// </summary>
    public class AccountBL : BaseBL
    {
        public AccountBL(DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// Saves the account and its account types (with their customer data) in one transaction; with
        /// <paramref name="saveAddressesAndContacts"/> also its addresses and their contacts. New records get the
        /// user and time as creator, every record the user and time as last changer. Any failure rolls the whole save
        /// back and comes back as an error result.
        /// </summary>
        public async Task<Result<Account>> SaveAccount(AppUser user, Account account, bool saveInOldStructure, bool mixMode, bool isDataImport,
            bool saveAddressesAndContacts)
        {
            // One timestamp serves the whole call, so every record stamped here carries the same
            // created and changed time.
            var now = DateTime.Now;
            var session = Session.GetSession();
            // The using disposes the transaction when the method returns; a commit happens only on
            // the success path, and the catch rolls back otherwise.
            using var transaction = session.BeginTransaction();
            try
            {
                // An I3D of 0 marks a record not yet saved; only such records get creator fields,
                // so updates keep their original creator.
                if (account.I3D == 0)
                {
                    account.CreatedDate = now;
                    // With no user the account's creator and changer ids stay null, while
                    // addresses and contacts below fall back to 0.
                    account.CreatedByI3D = user?.I3D;
                }
                account.ChangedDate = now;
                account.ChangedByI3D = user?.I3D;
                // The account is saved before its children, whose foreign keys are copied from
                // account.I3D below.
                await Session.GetGenericDAO<Account>().SaveOrUpdate(account, false);

                // A null AccountTypes collection is treated as empty, as are Addresses and
                // Contacts below.
                foreach (var typeToAccount in account.AccountTypes ?? [])
                {
                    if (typeToAccount.CustomerData != null)
                    {
                        // Customer and supplier data are saved before the link so that their keys
                        // can be copied into it.
                        await Session.GetGenericDAO<AccountCustomer>().SaveOrUpdate(typeToAccount.CustomerData, false);
                        typeToAccount.AccountCustomerI3D = typeToAccount.CustomerData.I3D;
                    }
                    if (typeToAccount.SupplierData != null)
                    {
                        await Session.GetGenericDAO<AccountSupplier>().SaveOrUpdate(typeToAccount.SupplierData, false);
                        typeToAccount.AccountSupplierI3D = typeToAccount.SupplierData.I3D;
                    }
                    // Without an AccountType object the link keeps whatever AccountTypeI3D it
                    // already has.
                    if (typeToAccount.AccountType != null)
                    {
                        typeToAccount.AccountTypeI3D = typeToAccount.AccountType.I3D;
                    }
                    typeToAccount.AccountI3D = account.I3D;
                    await Session.GetGenericDAO<AccountTypeToAccount>().SaveOrUpdate(typeToAccount, false);
                }

                if (saveAddressesAndContacts)
                {
                    foreach (var address in account.Addresses ?? [])
                    {
                        if (address.I3D == 0)
                        {
                            address.CreatedDate = now;
                            address.CreatedByI3D = user?.I3D ?? 0;
                        }
                        address.ChangedDate = now;
                        address.ChangedByI3D = user?.I3D ?? 0;
                        address.AccountI3D = account.I3D;
                        await Session.GetGenericDAO<AccountAddress>().SaveOrUpdate(address, false);

                        foreach (var contact in address.Contacts ?? [])
                        {
                            if (contact.I3D == 0)
                            {
                                contact.CreatedDate = now;
                                contact.CreatedByI3D = user?.I3D ?? 0;
                            }
                            contact.ChangedDate = now;
                            contact.ChangedByI3D = user?.I3D ?? 0;
                            // Each contact is tied to the address saved just above it, so an
                            // address is always saved before its contacts.
                            contact.AccountAddressI3D = address.I3D;
                            await Session.GetGenericDAO<AccountAddressContact>().SaveOrUpdate(contact, false);
                        }
                    }
                }

                // Flush, then commit; if either throws, the catch below rolls back.
                await session.FlushAsync();
                await transaction.CommitAsync();
                return Result<Account>.AsSuccess(account);
            }
            catch (Exception ex)
            {
                if (transaction.IsActive)
                {
                    await transaction.RollbackAsync();
                }
                // Only the exception message is returned, so the caller gets an error result
                // instead of an exception.
                return Result<Account>.AsError(ex.Message);
            }
        }
    }
}
