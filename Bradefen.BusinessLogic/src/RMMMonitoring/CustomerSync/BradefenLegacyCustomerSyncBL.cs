/*
 * Pulls customers from an external Bradefen connection and merges them into local Account records.
 * SyncBradefenCustomers reads the last sync date from application settings, fetches the external
 * customers changed since then, loads every local account with its account types and addresses,
 * and splits the external customers into those already linked through ExternalCustomerI3D and
 * those not yet linked. Unlinked customers are matched by number, name and address: a match is
 * updated, otherwise a new account is built by MapToAccount and FillNewAccountWithExternalData.
 * Linked accounts are overwritten by OverrideCustomerWithUpdatedData. Every save uses its own
 * DAOSession, and a static flag rejects a second run while one is active.
 */
using Bradefen.BusinessLogic.Accounts;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.CountryArea;
using Bradefen.BusinessLogic.RiverDivo;
using Bradefen.BusinessLogic.RMMMonitoring.ActivityFeed;
using Bradefen.BusinessLogic.Sales.Customers;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.BusinessLogic.WebServices.Accounts;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.DAO.NamedQueries;
using Bradefen.DAO.Repositories.Accounts;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using NHibernate;
using NLog;
using NHibernate.Linq;
using System.Text;

namespace Bradefen.BusinessLogic.RMMMonitoring.CustomerSync
{
    /// <summary>
    /// Business logic for the customer sync; the injected session is used for reading, while each
    /// write opens a separate DAOSession.
    /// </summary>
    public class BradefenLegacyCustomerSyncBL : BaseBL
    {
        private readonly MonActivityFeedBL _monActivityFeedBl;
        private readonly AccountTypeRepository _accountTypeRepository;
        private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so it is shared by every instance in the process: a sync started through any
        /// instance makes SyncBradefenCustomers on all others return an error until it is cleared.
        /// </summary>
        private static bool _syncIsRunning;

        /// <summary>
        /// Static run start time: it appears in the "already running" message and is stored by
        /// SaveLastBradefenCustomerSyncDate as the lower bound for the next run.
        /// </summary>
        private static DateTime _syncStartedAt;

        /// <summary>
        /// Both helpers share the caller's session, so reads made through them see the same unit of
        /// work as the main query in SyncBradefenCustomers.
        /// </summary>
        public BradefenLegacyCustomerSyncBL(DAOSession session) : base(session)
        {
            _monActivityFeedBl = new MonActivityFeedBL(Session);
            _accountTypeRepository = new AccountTypeRepository(Session.GetSession());
        }

        /// <summary>
        /// Persists _syncStartedAt through its own DAOSession, so the settings write does not
        /// depend on the state of the main session. It reads the static field, so it stores the
        /// start time of the most recent run that began.
        /// </summary>
        public async Task SaveLastBradefenCustomerSyncDate()
        {
            var newSession = new DAOSession();
            try
            {
                var appSettingsBl = new AppSettingsBL(newSession);
                var updateSettings = await appSettingsBl.GetSettingsForUpdate(ApplicationSettingID.LastBradefenCustomerSyncDate);
                // Stores the run's local start time, taken before the customers were fetched, and
                // the next run passes it as the lower bound to GetAllCustomersForSync, so changes
                // made during this run are fetched again.
                updateSettings.UpdateDateTime(ApplicationSettingID.LastBradefenCustomerSyncDate, _syncStartedAt);
                await updateSettings.SaveSettings();
            }
            finally
            {
                // The session is disposed even when loading or saving the setting throws, and the
                // exception still reaches the caller.
                newSession?.Dispose();
            }
        }

        /// <summary>
        /// Runs one full sync and collects per-customer failures in errorCount and errorDetails
        /// instead of stopping, so a single bad record does not abort the run; the Result is an
        /// error when at least one failure was counted.
        /// </summary>
        public async Task<Result> SyncBradefenCustomers(LoggedInUser user)
        {
            // Guard against overlapping runs; the message includes the start time of the run that
            // is still active.
            if (_syncIsRunning)
            {
                _logger.Error($"Bradefen customer sync is already running. (Last started on: {_syncStartedAt:G})");
                return Result.AsError($"Bradefen customer sync is already running. (Last started on: {_syncStartedAt:G})");
            }

            // The callback is the only writer of _syncIsRunning, and the using declaration
            // disposes the helper when the method exits by any path, including an exception thrown
            // before the per-customer try blocks.
            using var isLoading = DisposableIsLoading.Set(loading => { _syncIsRunning = loading; });

            // Local time, taken before the external fetch; see the comment at the save for why it
            // must come first.
            _syncStartedAt = DateTime.Now;

            var errorCount = 0;
            var errorDetails = new StringBuilder();

            var accountWsBl = new AccountWebServiceBL(Session);
            var accountAddressRepository = new AccountAddressRepository(Session.GetSession());
            

            var countryBl = new CountryBL(Session);
            var activeCountries = await countryBl.GetActiveCountries();
            var defaultCountry = await countryBl.GetDefaultCountry();

            var salutationBl = new SalutationBL(Session);
            var defaultSalutation = await salutationBl.GetContactSalutations();
            
            var bradefenConnectionBl = new BradefenConnectionBL(Session);
            var appSettingsBl = new AppSettingsBL(Session);
            var settings = await appSettingsBl.GetSettings(ApplicationSettingID.LastBradefenCustomerSyncDate);
            // With no stored date the lower bound falls back to 40 years before now, so the first
            // run effectively fetches every external customer; for example, a run in 2030 would
            // ask for changes since 1990.
            var bradefenCustomerSyncDate = settings.GetDateTime(ApplicationSettingID.LastBradefenCustomerSyncDate, DateTime.Now.AddYears(-40));
            var lastSyncDateTime = bradefenCustomerSyncDate ?? DateTime.Now.AddYears(-40);
            // Only customers changed since lastSyncDateTime come back, so every later step,
            // including the linked-account update loop, works only on this batch.
            var externalBradefenCustomers = await bradefenConnectionBl.GetAllCustomersForSync(lastSyncDateTime);

            var query = Session.GetSession().Query<Account>();
            // Loads every local Account without a filter, then fills in types and addresses one
            // account at a time; the cost grows with the number of accounts and their type links.
            List<Account> zenviRixCustomers = await query.ToListAsync();
            foreach (var customer in zenviRixCustomers)
            {
                await LoadAccountDetails(customer, accountAddressRepository);
            }
            

            // Local accounts whose ExternalCustomerI3D points at a customer in this batch;
            // accounts linked to unchanged external customers are left alone.
            var alreadySyncedCustomers = zenviRixCustomers
                .Where(riverCustomer => externalBradefenCustomers
                    .Any(external => riverCustomer.ExternalCustomerI3D == external.I3D)
                )
                .ToList();

            // External customers that no local account references yet; these go through the
            // matching cascade below.
            var notAlreadySyncedCustomers = externalBradefenCustomers
                .Where(external => zenviRixCustomers
                    .All(customer => customer.ExternalCustomerI3D != external.I3D)
                )
                .ToList();

            // The external AccountI3D is required for the matching and creation paths; records
            // without it are only reported.
            var notSyncedCustomersWithAccount = notAlreadySyncedCustomers
                .Where(c => c.AccountI3D != null)
                .ToList();

            var notSyncedCustomersWithoutAccount = notAlreadySyncedCustomers
                .Where(c => c.AccountI3D == null)
                .ToList();

            // Each customer without AccountI3D adds one error and a detail line, so the final
            // Result is an error even when every other record succeeds.
            foreach (var customerWithoutAccount in notSyncedCustomersWithoutAccount)
            {
                _logger.Warn("Skipping customer sync - AccountI3D is NULL (BradefenI3D: {I3D}, Name: {Name}). Customer may be partially migrated in Bradefen database.",
                    customerWithoutAccount.I3D, customerWithoutAccount.Name);
                errorDetails.AppendLine($"AccountI3D NULL for customer {customerWithoutAccount.Name} (I3D: {customerWithoutAccount.I3D})");
                errorCount++;
            }

            // Each iteration has its own try, so an exception from a query, mapping or save is
            // logged and counted, and the loop goes on to the next customer.
            foreach (var notSynced in notSyncedCustomersWithAccount)
            {
                try
                {
                    _logger.Info("Syncing notSynced customer (bradefen I3D: {I3D}, bradefen AccountI3D: {AccountI3D}, Name: {Name})", notSynced.I3D, notSynced.AccountI3D, notSynced.Name);

                    // The external I3D is used as the desired local customer number; this finds an
                    // in-memory account that already uses that number, including accounts added
                    // earlier in this loop.
                    var accountWithDesiredNumber = zenviRixCustomers
                        .FirstOrDefault(externalCustomer => externalCustomer.Number == notSynced.I3D);

                    // Checks the database for a customer record that already has the desired
                    // number. Any exception from this query, for example a non-unique result, is
                    // handled by the catch below.
                    var accountCustomerWithDesiredNumber = await Session.GetSession().QueryOver<AccountCustomer>()
                        .Where(accountCustomer => accountCustomer.Number == notSynced.I3D)
                        .SingleOrDefaultAsync();

                    // A field matches when the values are equal (case-sensitive) or both are
                    // blank, so a local Street of null and an external Street of "" count as
                    // equal, while "Main St" and "main st" do not. All three fields must match on
                    // at least one address.
                    var customerWithMatchingNameAndAddress = zenviRixCustomers
                        .FirstOrDefault(riverCustomer => riverCustomer.Name == notSynced.Name
                            && riverCustomer.Addresses.Any(address =>
                                ((string.IsNullOrWhiteSpace(address.Street) && string.IsNullOrWhiteSpace(notSynced.Street)) || (address.Street == notSynced.Street))
                                    && ((string.IsNullOrWhiteSpace(address.City) && string.IsNullOrWhiteSpace(notSynced.City)) || (address.City == notSynced.City))
                                    && ((string.IsNullOrWhiteSpace(address.Zip) && string.IsNullOrWhiteSpace(notSynced.Zip)) || (address.Zip == notSynced.Zip))
                        ));

                    // Same name and address test, and in addition the account must have customer
                    // data whose Number equals the external I3D; any account found here also
                    // passes the test above, which is why this case is checked first.
                    var customerWithMatchingNameAndAddressWithAccount = zenviRixCustomers
                        .FirstOrDefault(riverCustomer => riverCustomer.Name == notSynced.Name
                            && riverCustomer.Addresses.Any(address =>
                                ((string.IsNullOrWhiteSpace(address.Street) && string.IsNullOrWhiteSpace(notSynced.Street)) || (address.Street == notSynced.Street))
                                    && ((string.IsNullOrWhiteSpace(address.City) && string.IsNullOrWhiteSpace(notSynced.City)) || (address.City == notSynced.City))
                                    && ((string.IsNullOrWhiteSpace(address.Zip) && string.IsNullOrWhiteSpace(notSynced.Zip)) || (address.Zip == notSynced.Zip))
                            )
                            && riverCustomer.AccountTypes.EmptyIfNull()
                                .Where(at => at.CustomerData != null)
                                .Any(at => at.CustomerData.Number == notSynced.I3D)
                        );

                    // no existing matches found -> just add the customer as synced with associated customer(AccountI3D), its name and all addresses
                    if (accountWithDesiredNumber == null &&
                        customerWithMatchingNameAndAddress == null && 
                        accountCustomerWithDesiredNumber == null && 
                        customerWithMatchingNameAndAddressWithAccount == null)
                    {
                        // Neither the number nor a name/address match is taken, so the account is
                        // created normally with the external I3D as its desired number (both flags
                        // false).
                        var newAccount = await MapToAccount(accountWsBl, user, notSynced.I3D, false, false);

                        // Copies the external name, contact data, one default address and the
                        // contact persons onto the freshly mapped account before it is saved.
                        FillNewAccountWithExternalData(newAccount, notSynced, activeCountries, defaultCountry, defaultSalutation);

                        var newSession = new DAOSession();
                        try
                        {
                            var accountBl = new AccountBL(newSession);
                            (await accountBl.SaveAccount(user.User, newAccount, false, false, false, true)).ThrowIfError();
                            // Added to the in-memory list so that later external customers in this
                            // run can match it by number or by name and address.
                            zenviRixCustomers.Add(newAccount);
                        }
                        finally
                        {
                            newSession?.Dispose();
                        }

                        continue;
                    }

                    // customer with mathing name, address and accintype which data points to the conflict customersync number found
                    if (customerWithMatchingNameAndAddressWithAccount != null)
                    {
                        // Name is not overwritten (updateName defaults to false); the account
                        // already carries the external name, and this links it and refreshes the
                        // other fields and contacts.
                        OverrideCustomerWithUpdatedData(customerWithMatchingNameAndAddressWithAccount, notSynced, defaultSalutation);

                        var newSession = new DAOSession();
                        try
                        {
                            var accountBl = new AccountBL(newSession);
                            (await accountBl.SaveAccount(user.User, customerWithMatchingNameAndAddressWithAccount, false, false, false, true)).ThrowIfError();
                        }
                        finally
                        {
                            newSession?.Dispose();
                        }

                        continue;
                    }

                    // customer with matching name and address found -> set the customer as synced and update associated data if needed
                    if (customerWithMatchingNameAndAddress != null)
                    {
                        // Matches by name and address only, without the number check; the account
                        // is linked to the external customer and its data and contacts are
                        // refreshed, and its name is kept.
                        OverrideCustomerWithUpdatedData(customerWithMatchingNameAndAddress, notSynced, defaultSalutation, updateName: false);

                        var newSession = new DAOSession();
                        try
                        {
                            var accountBl = new AccountBL(newSession);
                            (await accountBl.SaveAccount(user.User, customerWithMatchingNameAndAddress, false, false, false, true)).ThrowIfError();
                        }
                        finally
                        {
                            newSession?.Dispose();
                        }

                        continue;
                    }

                    // an account with the desired number exists, but no AccountCustomer conflicting with that number
                    // -> can create a new customer with the conflicting number and the name and matching address
                    if (accountCustomerWithDesiredNumber == null && accountWithDesiredNumber != null)
                    {
                        // Reached when the number is used by an Account but no customer record
                        // holds it, so MapToAccount is asked to set only the customer number
                        // (onlySetCustomerI3D true).
                        var newAccount = await MapToAccount(accountWsBl, user, notSynced.I3D, false, true);

                        FillNewAccountWithExternalData(newAccount, notSynced, activeCountries, defaultCountry, defaultSalutation);
                        var newSession = new DAOSession();
                        try
                        {
                            var accountBl = new AccountBL(newSession);
                            (await accountBl.SaveAccount(user.User, newAccount, false, false, false, true)).ThrowIfError();
                            zenviRixCustomers.Add(newAccount);
                        }
                        finally
                        {
                            newSession?.Dispose();
                        }

                        
                        continue;
                    }

                    // no matching customer, but the desired number is already taken
                    // -> create a new account with desired name and address
                    var newAccountWithName = await MapToAccount(accountWsBl, user, notSynced.I3D, true, false);

                    // Reached when a customer record already holds the desired number and nothing
                    // matched by name and address. MapToAccount is told to just create an account,
                    // so the external I3D is written onto the account and its customer data here,
                    // to link them.
                    newAccountWithName.ExternalCustomerI3D = notSynced.I3D;
                    foreach (var typeToAccount in newAccountWithName.AccountTypes.Where(accType => accType.CustomerData != null))
                    {
                        typeToAccount.CustomerData.ExternalCustomerI3D = notSynced.I3D;
                    }

                    FillNewAccountWithExternalData(newAccountWithName, notSynced, activeCountries, defaultCountry, defaultSalutation);

                    var newSessionWithName = new DAOSession();
                    try
                    {
                        var accountBl = new AccountBL(newSessionWithName);
                        (await accountBl.SaveAccount(user.User, newAccountWithName, false, false, false, true)).ThrowIfError();
                        // Tracked in the list, like the other created accounts, so later
                        // iterations can see it.
                        zenviRixCustomers.Add(newAccountWithName);
                    }
                    finally
                    {
                        newSessionWithName?.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "Exception in customer-sync notAlreadySyncedCustomers (bradefen I3D: {I3D}, bradefen AccountI3D: {AccountI3D}, Name: {Name}): {Message}",
                      notSynced.I3D, notSynced.AccountI3D, notSynced.Name, ex.Message);
                    // Unlike the other detail lines, this one includes the stack trace, so the
                    // error text returned to the caller can get long.
                    errorDetails.AppendLine($"Exception syncing new customer {notSynced.Name}: {ex.Message}\nStackTrace: {ex.StackTrace}");
                    errorCount++;
                }
                finally
                {
                    // Runs on success, on continue and after an exception, so this "Synced" line
                    // does not by itself mean the customer was saved.
                    _logger.Info("Synced notSynced customer (bradefen I3D: {I3D}, bradefen AccountI3D: {AccountI3D}, Name: {Name})", notSynced.I3D, notSynced.AccountI3D, notSynced.Name);
                }
            }

            // Second pass: accounts that were already linked before the run get the external data
            // again, with updateName true so a changed external name is applied.
            foreach (var syncedCustomer in alreadySyncedCustomers)
            {
                try
                {
                    _logger.Info("Syncing already synced customer (RiverAccountI3D: {AccountI3D}, Name: {Name})", syncedCustomer.I3D, syncedCustomer.Name);

                    // The filter at the split guarantees a partner in this batch, so the skip only
                    // guards the lookup.
                    var externalCustomer = externalBradefenCustomers.FirstOrDefault(externalCustomer => externalCustomer.I3D == syncedCustomer.ExternalCustomerI3D);
                    if (externalCustomer == null)
                    {
                        continue;
                    }

                    // This also sets IsActive from the external IsDeleted flag, and the clean-up
                    // step below relies on that.
                    OverrideCustomerWithUpdatedData(syncedCustomer, externalCustomer, defaultSalutation, true);

                    var newSession = new DAOSession();
                    try
                    {
                        var accountBl = new AccountBL(newSession);
                        (await accountBl.SaveAccount(user.User, syncedCustomer, false, false, false, true)).ThrowIfError();
                    }
                    finally
                    {
                        newSession?.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "Exception in customer-sync alreadySyncedCustomers (RiverAccountI3D: {AccountI3D}, Name: {Name}): {Message}",
                            syncedCustomer.I3D, syncedCustomer.Name, ex.Message);
                    errorDetails.AppendLine($"Exception updating existing customer {syncedCustomer.Name}: {ex.Message}");
                    errorCount++;
                }
                finally
                {
                    _logger.Info("Synced already synced customer (RiverAccountI3D: {AccountI3D}, Name: {Name})", syncedCustomer.I3D, syncedCustomer.Name);
                }
            }

            // The clean-up and the date save share one try; a failure here adds one error but no
            // detail line. The date is saved whether or not per-customer errors were counted
            // before.
            try
            {
                // For each linked account that is now inactive, takes the Number of its first
                // account type with customer data; accounts without such a type give null, and
                // DeleteLinkedAssignments drops those.
                await DeleteLinkedAssignments(alreadySyncedCustomers
                    .Where(customer => !customer.IsActive)
                    .Select(customer => customer.AccountTypes
                        .EmptyIfNull()
                        .Where(type => type != null)
                        .Where(type => type.CustomerData != null)
                        .FirstOrDefault()?.CustomerData.Number)
                    .ToList());

                await SaveLastBradefenCustomerSyncDate();
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception when saving sync completion state: {Message}", ex.Message);
                errorCount++;
            }

            // The text depends only on the count: exactly one error gives the singular message,
            // two or more give the plural one, and all detail lines follow.
            if (errorCount != 0)
                return Result.AsError($"There {(errorCount == 1 ? "was an error during the customer sync" : "were multiple errors while syncing the bradefen customers")}. Details:\n{errorDetails}");

            return Result.AsSuccess();
        }


        /// <summary>
        /// Runs the DeleteLinkedAssignments named query in its own session for the given customer
        /// numbers. An empty list returns before a session is opened.
        /// </summary>
        private async Task DeleteLinkedAssignments(List<int?> customerI3Ds)
        {
            if (customerI3Ds.Count == 0) return;
            
            var newSession = new DAOSession();
            try
            {
                try
                {
                    // Null entries are removed and the rest are passed as one Int32 list parameter
                    // named CustomerI3Ds; a list holding only nulls still runs the query with an
                    // empty array.
                    var parameter = new List<NamedQueryParameter>
                    {
                        new NamedQueryParameter("CustomerI3Ds", customerI3Ds.Where(id => id.HasValue).Select(id => id.Value).Cast<object>().ToArray(), type: NHibernateUtil.Int32, true, false)
                    };

                    // Exceptions from the query are logged and swallowed here, so the caller's
                    // catch and error count do not see them.
                    newSession.Advanced.NamedQueryAccess<object>().ExecuteUpdateQuery(NamedQueryEnums.Monitoring.DeleteLinkedAssignments, parameter);
                }
                catch (Exception ex)
                {
                    _logger.Error(ex, "Exception when deleting linked assignments: {Message}", ex.Message);
                }
            }
            finally
            {
                newSession?.Dispose();
            }
        }
        

        /// <summary>
        /// Fills in, on the in-memory account, its type links with the resolved AccountType, the
        /// customer and supplier data, and its addresses, so the matching in SyncBradefenCustomers
        /// can be done without further queries.
        /// </summary>
        private async Task LoadAccountDetails(Account legacyCustomer, AccountAddressRepository accountAddressRepository)
        {
            var accountTypeToAccounts = await Session.GetSession().Query<AccountTypeToAccount>()
                .Where(f => f.AccountI3D == legacyCustomer.I3D)
                .ToListAsync();
            // Accounts with no type links return here, so this method does not load their
            // addresses either.
            if (accountTypeToAccounts is null or {Count: 0})
            {
                return;
            }

            legacyCustomer.AccountTypes ??= [];
            // Appended, not replaced, so any entries already present on the account stay in the
            // list.
            legacyCustomer.AccountTypes.AddRange(accountTypeToAccounts);

            
            foreach (var item in legacyCustomer.AccountTypes)
            {
                var resultType = await _accountTypeRepository.GetAccountTypes(accountTypeFilter: new AccountTypeFilter()
                {
                    AccountTypeI3Ds = [item.AccountTypeI3D]
                });

                if (resultType.Status == ResultStatus.Error)
                {
                    // An error while resolving any type stops the method, so the remaining types
                    // keep no AccountType and the addresses are not loaded.
                    return;
                }

                // First() throws when the filter returns no data, and the exception reaches the
                // caller's loop.
                item.AccountType = resultType.Data.First();

                if (item.AccountCustomerI3D.HasValue)
                {
                    // FirstAsync throws if the referenced customer record is not found; the
                    // supplier lookup below does the same.
                    item.CustomerData = await Session.GetSession().Query<AccountCustomer>().FirstAsync(f => f.I3D == item.AccountCustomerI3D.Value);
                }

                if (item.AccountSupplierI3D.HasValue)
                {
                    item.SupplierData = await Session.GetSession().Query<AccountSupplier>().FirstAsync(f => f.I3D == item.AccountSupplierI3D.Value);
                }
            }

            // Addresses are replaced only on success; on failure the account keeps whatever
            // Addresses it had.
            var resultAddresses = await accountAddressRepository.GetAccountAddresses(legacyCustomer.I3D, false);
            if (resultAddresses.Status == ResultStatus.Success)
            {
                legacyCustomer.Addresses = resultAddresses.Data.Cast<AccountAddress>().ToList();
            }
        }

        /// <summary>
        /// Writes the external customer's data and ids onto an existing account and merges its
        /// contact persons into the account's addresses: matched contacts are updated, new ones are
        /// added to the default address, and local contacts not matched are deactivated. Changes
        /// stay in memory; the caller saves them.
        /// </summary>
        private void OverrideCustomerWithUpdatedData(Account customerWithMatchingNameAndAddress, BradefenConnectionCustomerDTO notSynced, IList<ContactSalutation> defaultSalutation, bool updateName = false)
        {
            if (updateName)
            {
                customerWithMatchingNameAndAddress.Name = notSynced.Name;
            }

            customerWithMatchingNameAndAddress.ExternalCustomerI3D = notSynced.I3D;
            customerWithMatchingNameAndAddress.ExternalAccountI3D = notSynced.AccountI3D;
            // Both external ids are copied onto every account type with customer data, so the
            // customer data is linked the same way as the account.
            customerWithMatchingNameAndAddress.AccountTypes
                .Where(accountType => accountType.CustomerData != null)
                .ForEach(accountType => accountType.CustomerData.ExternalCustomerI3D = notSynced.I3D);
            customerWithMatchingNameAndAddress.AccountTypes
                .Where(accountType => accountType.CustomerData != null)
                .ForEach(accountType => accountType.CustomerData.ExternalAccountI3D = notSynced.AccountI3D);
            customerWithMatchingNameAndAddress.Comment = notSynced.Comment;
            customerWithMatchingNameAndAddress.Email = notSynced.Email;
            customerWithMatchingNameAndAddress.WebSite = notSynced.Website;
            customerWithMatchingNameAndAddress.Fax = notSynced.Fax;
            customerWithMatchingNameAndAddress.Phone = notSynced.Phone;
            // Active state follows the external deletion flag: a deleted external customer makes
            // the local account inactive.
            customerWithMatchingNameAndAddress.IsActive = !notSynced.IsDeleted;

            customerWithMatchingNameAndAddress.Addresses ??= [];

            // Collects the keys of local contacts matched in this call; the deactivation pass
            // below uses it to decide which contacts are no longer present externally.
            var syncedContactI3Ds = new HashSet<int>();

            foreach (var notSyncedContact in notSynced.ContactPersons)
            {
                // Contacts with neither first nor last name are skipped, so they neither match,
                // nor are added, nor count as present.
                if (string.IsNullOrWhiteSpace(notSyncedContact.FirstName) && string.IsNullOrWhiteSpace(notSyncedContact.LastName))
                {
                    _logger.Warn("Skipping empty contact (no FirstName and LastName) for customer {CustomerName}",
                        customerWithMatchingNameAndAddress.Name);
                    continue;
                }

                // First match attempt: the stored external contact id, used only when the external
                // id is positive.
                var existingContact = customerWithMatchingNameAndAddress.Addresses
                    .Where(addresses => addresses.Contacts != null)
                    .SelectMany(addresses => addresses.Contacts)
                    .FirstOrDefault(contact => (notSyncedContact.I3D > 0 && contact.ExternalContactI3D != null &&
                                                contact.ExternalContactI3D == notSyncedContact.I3D));

                if (existingContact == null)
                {
                    // Fallback: first and last name compared ignoring case, with all four values
                    // non-empty, so a contact with only one name part never matches this way.
                    existingContact = customerWithMatchingNameAndAddress.Addresses
                        .Where(addresses => addresses.Contacts != null)
                        .SelectMany(addresses => addresses.Contacts)
                        .FirstOrDefault(contact =>
                            (!string.IsNullOrEmpty(contact.Firstname) &&
                             !string.IsNullOrEmpty(contact.Lastname) &&
                             !string.IsNullOrEmpty(notSyncedContact.FirstName) &&
                             !string.IsNullOrEmpty(notSyncedContact.LastName) &&
                             contact.Firstname.Equals(notSyncedContact.FirstName, StringComparison.OrdinalIgnoreCase) &&
                             contact.Lastname.Equals(notSyncedContact.LastName, StringComparison.OrdinalIgnoreCase)));
                }

                if (existingContact != null)
                {
                    syncedContactI3Ds.Add(existingContact.I3D);

                    existingContact.ExternalContactI3D = notSyncedContact.I3D;
                    existingContact.Firstname = notSyncedContact.FirstName;
                    existingContact.Lastname = notSyncedContact.LastName;
                    // The salutation is looked up by exact Title; when none matches, SalutationI3D
                    // becomes null and any earlier salutation is lost.
                    existingContact.SalutationI3D = defaultSalutation.FirstOrDefault(salutation => salutation.Title == notSyncedContact.Salutation)?.I3D;
                    existingContact.Email1 = notSyncedContact.Email;
                    existingContact.Phone1 = notSyncedContact.Phone;
                }
                else
                {
                    // New contacts go to the default address, or to the first address with a
                    // warning if none is marked as default.
                    var defaultAddress = customerWithMatchingNameAndAddress.Addresses
                        .FirstOrDefault(address => address.IsDefault);

                    if (defaultAddress == null)
                    {
                        _logger.Warn("No default address found for customer {CustomerName} (I3D: {I3D}). Using first available address for contact.", customerWithMatchingNameAndAddress.Name, customerWithMatchingNameAndAddress.I3D);
                        defaultAddress = customerWithMatchingNameAndAddress.Addresses.FirstOrDefault();
                    }

                    if (defaultAddress != null)
                    {
                        defaultAddress.Contacts ??= [];
                        defaultAddress.Contacts.Add(new AccountAddressContact
                        {
                            ExternalContactI3D = notSyncedContact.I3D,
                            Firstname = notSyncedContact.FirstName,
                            SalutationI3D = defaultSalutation.FirstOrDefault(salutation => salutation.Title == notSyncedContact.Salutation)?.I3D,
                            Lastname = notSyncedContact.LastName,
                            Email1 = notSyncedContact.Email,
                            Phone1 = notSyncedContact.Phone,
                            IsActive = true
                        });
                    }
                    else
                    {
                        // An account with no addresses cannot hold contacts, so the contact is
                        // dropped with an error log, and it does not count toward the error count.
                        _logger.Error("Cannot add contact {FirstName} {LastName} - customer {CustomerName} has no addresses!", notSyncedContact.FirstName, notSyncedContact.LastName, customerWithMatchingNameAndAddress.Name);
                    }
                }
            }

            // Every active contact with a positive key that was not matched above is deactivated.
            // For example, if the external list has Anna and the local address has Anna and Ben,
            // Ben is deactivated; an empty external list deactivates all of them.
            foreach (var address in customerWithMatchingNameAndAddress.Addresses
                .Where(addr => addr.Contacts != null))
            {
                var unsyncedContacts = address.Contacts
                    .Where(c => c.IsActive && c.I3D > 0 && !syncedContactI3Ds.Contains(c.I3D));

                foreach (var contact in unsyncedContacts)
                {
                    _logger.Info("Deactivating contact (I3D: {ContactI3D}, OldRef: {OldRef}) {FirstName} {LastName} " +
                        "on Address (I3D: {AddressI3D}, OldRef: {AddrOldRef}) for customer {CustomerName} (I3D: {CustomerI3D})",
                        contact.I3D, contact.OldReferenceI3D ?? 0, contact.Firstname, contact.Lastname,
                        address.I3D, address.OldReferenceI3D ?? 0, customerWithMatchingNameAndAddress.Name, customerWithMatchingNameAndAddress.I3D);
                    contact.IsActive = false;
                }
            }

            foreach (var address in customerWithMatchingNameAndAddress.Addresses
                .Where(addr => addr.Contacts != null))
            {
                // Keeps the default flag consistent: inactive contacts lose it, and if no active
                // contact is default, the first active one in list order becomes the default.
                foreach (var inactiveDefault in address.Contacts.Where(c => !c.IsActive && c.IsDefault))
                {
                    inactiveDefault.IsDefault = false;
                }

                var activeContacts = address.Contacts.Where(c => c.IsActive).ToList();

                if (!activeContacts.Any(c => c.IsDefault) && activeContacts.Count > 0)
                {
                    activeContacts.First().IsDefault = true;
                }
            }
        }

        /// <summary>
        /// Fills a new account from the external customer: scalar fields, the external account id,
        /// one new default address and its contact persons.
        /// </summary>
        private void FillNewAccountWithExternalData(Account newAccount, BradefenConnectionCustomerDTO notSynced, IList<Country> activeCountries, Country defaultCountry, IList<ContactSalutation> defaultSalutation)
        {
            newAccount.Name = notSynced.Name;
            newAccount.ExternalAccountI3D = notSynced.AccountI3D;
            newAccount.AccountTypes.EmptyIfNull()
                .Where(accType => accType.CustomerData != null)
                .ForEach(accCus => accCus.CustomerData.ExternalAccountI3D = notSynced.AccountI3D);
            newAccount.Phone = notSynced.Phone;
            newAccount.Fax = notSynced.Fax;
            newAccount.Email = notSynced.Email;
            newAccount.WebSite = notSynced.Website;
            newAccount.Comment = notSynced.Comment;
            newAccount.IsActive = !notSynced.IsDeleted;

            // The placeholder is written into the DTO itself, so the object passed in is changed,
            // and it then goes through the same country lookup as a real value.
            if (string.IsNullOrWhiteSpace(notSynced.Country))
            {
                // insert default country if none is specified
                notSynced.Country = "Kein Land";
            }

            // The address is appended, so any addresses already mapped onto the new account come
            // before it.
            newAccount.Addresses ??= [];

            newAccount.Addresses.Add(new AccountAddress
            {
                Street = notSynced.Street,
                Zip = notSynced.Zip,
                City = notSynced.City,
                CountryI3D = activeCountries.FirstOrDefault(country => country.Name.Contains(notSynced.Country))?.I3D ?? defaultCountry.I3D,
                IsDefault = true
            });

            newAccount.Addresses.ForEach(address => { address.Contacts ??= []; });
            var isDefaultContact = true;
            foreach (var contactPerson in notSynced.ContactPersons)
            {
                if (string.IsNullOrWhiteSpace(contactPerson.FirstName) && string.IsNullOrWhiteSpace(contactPerson.LastName))
                {
                    _logger.Warn("Skipping empty contact (no FirstName and LastName) for new customer {CustomerName}",
                        newAccount.Name);
                    continue;
                }

                // Contacts go to the first address in the list, which is the new address only when
                // the list was empty before the Add above.
                newAccount.Addresses.FirstOrDefault()?.Contacts.Add(new AccountAddressContact
                {
                    ExternalContactI3D = contactPerson.I3D,
                    SalutationI3D = defaultSalutation.FirstOrDefault(salutation => salutation.Title == contactPerson.Salutation)?.I3D,
                    Firstname = contactPerson.FirstName,
                    Lastname = contactPerson.LastName,
                    Email1 = contactPerson.Email,
                    Phone1 = contactPerson.Phone,
                    IsDefault = isDefaultContact
                });
                // Only the first contact actually added is marked default, because contacts
                // skipped for missing names do not clear the flag.
                isDefaultContact = false;
            }
        }

        /// <summary>
        /// Creates a customer account through AccountWebServiceBL and converts the returned DTO
        /// into an Account entity.
        /// </summary>
        private async Task<Account> MapToAccount(AccountWebServiceBL accountWsBl,
            LoggedInUser user,
            int externalBradefenCustomerI3D,
            bool justCreateAnAccount,
            bool onlySetCustomerI3D)
        {
            // The third flag passed on is the negation of justCreateAnAccount, and
            // onlySetCustomerI3D is passed unchanged; these are the switches that the sync's
            // matching cases choose between.
            var customerWsDto = (await accountWsBl.CreateNewAccount(user, null, AccountTypeKind.Customer, true, !justCreateAnAccount, externalBradefenCustomerI3D, onlySetCustomerI3D)).ThrowIfError();
            // The account types are mapped twice, from the DTO to a list and then into a new list,
            // so the Account gets its own list instance.
            var accountTypeBlRDto =
                ObjectMapper.Map(customerWsDto.AccountTypes,
                    new List<AccountTypeToAccount>());

            var account = ObjectMapper.Map(customerWsDto, new Account());
            account.AccountTypes = ObjectMapper.Map(accountTypeBlRDto, new List<AccountTypeToAccount>());
            // Number and both external ids are set explicitly after the general mapping, so they
            // always come from the DTO.
            account.Number = customerWsDto.Number;
            account.ExternalCustomerI3D = customerWsDto.ExternalCustomerI3D;
            account.ExternalAccountI3D = customerWsDto.ExternalAccountI3D;

            return account;
        }
    }
}
