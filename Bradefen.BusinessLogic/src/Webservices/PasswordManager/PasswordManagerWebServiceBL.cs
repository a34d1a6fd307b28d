/*
 * Implements the password manager's web service operations with the session's generic DAOs and
 * returns each public result wrapped in a Result. Entities become DTOs through ObjectMapper or by
 * hand. Guidelines tie employees, customers and categories to right flags. Their validity window
 * (IsInForce) and the per-customer exclusions decide which guidelines count when rights or
 * available categories are worked out. Saving customer categories, VPN accesses or external
 * applications replaces the stored set with the given one, and guideline links are brought in line
 * by SyncLinks before a single SaveOrUpdate. Access data is exported per category as XLSX through
 * ClosedXML or as semicolon-separated CSV.
 */
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.PasswordManager;
using Bradefen.Data.Entities.PasswordManager.Guideline;
using Bradefen.DAO;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.PasswordManager;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager.Guideline;
using Bradefen.Data.Entities.Accounts.HotlineArea;
using Bradefen.Data.WebServices.Accounts;
using Bradefen.Data.WebServices.Accounts.HotlineArea;
using Bradefen.Interfaces.Accounts;
using ClosedXML.Excel;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.WebServices.PasswordManager
{
    /// <summary>
    /// The password manager's web service logic: guidelines (which employees may do what with the
    /// access data of which customers), the categories of a customer, VPN accesses of an account,
    /// external applications of a category, the access log and the settings.
    /// </summary>
    public class PasswordManagerWebServiceBL : BaseBL
    {
        /// <summary>
        /// The session goes to BaseBL; every DAO in this class comes from it through
        /// Session.GetGenericDAO.
        /// </summary>
        public PasswordManagerWebServiceBL(DAOSession session) : base(session)
        {
        }

        public async Task<Result<List<PasswordManagerLogDTO>>> GetPasswordManagerLogs(LoggedInUser user, PasswordManagerLogFilter filter)
        {
            // The ids are copied into a list once, so the query predicate tests membership against
            // a fixed list.
            var itemI3Ds = filter?.ItemI3Ds?.ToList();
            // A null filter or null ItemI3Ds loads every log. A non-null empty list loads none,
            // because Contains never matches.
            var logs = itemI3Ds == null
                ? await Session.GetGenericDAO<PasswordManagerLog>().GetList()
                : await Session.GetGenericDAO<PasswordManagerLog>().GetList(l => itemI3Ds.Contains(l.ItemI3D));

            // The logs are ordered oldest first by CreatedDate, and each one is mapped to its DTO.
            return Result<List<PasswordManagerLogDTO>>.AsSuccess(logs.OrderBy(l => l.CreatedDate).Select(ObjectMapper.Map<PasswordManagerLog, PasswordManagerLogDTO>).ToList());
        }

        /// <summary>
        /// A log entry is written once, by the logged-in user at the current time.
        /// </summary>
        public async Task<Result<PasswordManagerLogDTO>> SavePasswordManagerLog(LoggedInUser user, PasswordManagerLogDTO log)
        {
            // The DTO supplies the log content. The key and the creator fields are overwritten
            // right after, so the values sent for them do not count.
            var entity = ObjectMapper.Map<PasswordManagerLogDTO, PasswordManagerLog>(log);
            // Any key the DTO carried is cleared before Save, so the entry is handed over without
            // an existing key.
            entity.I3D = 0;
            // A user without UserI3D is recorded as creator 0.
            entity.CreatedByI3D = user.UserI3D.GetValueOrDefault();
            entity.CreatedDate = DateTime.Now;

            // The entity returned by Save, not the locally mapped one, is mapped back into the
            // answer.
            entity = await Session.GetGenericDAO<PasswordManagerLog>().Save(entity);
            return Result<PasswordManagerLogDTO>.AsSuccess(ObjectMapper.Map<PasswordManagerLog, PasswordManagerLogDTO>(entity));
        }

        /// <summary>
        /// The rights of each employee for each customer are the union of the rights of every guideline
        /// in force that names the employee and applies to the customer. Without customer (employee)
        /// ids, the customers (employees) named by the guidelines are taken.
        /// </summary>
        public async Task<Result<List<PasswordManagerCustomerEmployeesRightsDTO>>> GetPasswordManagerCustomersEmployeesRights(LoggedInUser user, List<int> customerI3Ds, List<int> employeeI3Ds)
        {
            // The query drops deactivated guidelines. The validity window is then checked in
            // memory by IsInForce, which compares only dates, against the current time.
            var guidelines = (await Session.GetGenericDAO<PasswordManagerGuideline>().GetList(g => !g.Deactivated))
                .Where(g => IsInForce(g, DateTime.Now))
                .ToList();
            // Every exclusion is loaded once and matched per guideline and customer in the loop
            // below.
            var excluded = await Session.GetGenericDAO<PasswordManagerGuidelineExcludedCustomer>().GetList();

            // A null id list is replaced by the ids the guidelines name, without duplicates. A
            // guideline with no customers applies to every customer but adds no id here. An empty
            // list stays empty. For example, guidelines naming customers 5 and 7 and employee 2
            // give two customer entries, each with one employee entry.
            customerI3Ds ??= guidelines.SelectMany(g => g.Customers).Select(c => c.CustomerI3D).Distinct().ToList();
            employeeI3Ds ??= guidelines.SelectMany(g => g.Employees).Select(e => e.EmployeeI3D).Distinct().ToList();

            // With no customer ids the query is skipped. Requested ids without a customer row are
            // missing from the result.
            var customers = customerI3Ds.Count == 0
                ? new List<Customer>()
                : await Session.GetGenericDAO<Customer>().GetList(c => customerI3Ds.Contains(c.I3D));

            // The result has one entry per customer that was found, in the order GetList returns
            // them.
            var result = new List<PasswordManagerCustomerEmployeesRightsDTO>();
            foreach (var customer in customers)
            {
                // A guideline whose Customers list is empty applies to every customer. A guideline
                // that has an exclusion row for this customer is dropped for this customer only.
                var customerGuidelines = guidelines
                    .Where(g => g.Customers.Count == 0 || g.Customers.Any(c => c.CustomerI3D == customer.I3D))
                    .Where(g => !excluded.Any(e => e.GuidelineI3D == g.I3D && e.CustomerI3D == customer.I3D))
                    .ToList();

                // Every requested employee gets an entry, also when no guideline names them; the
                // fold then starts and ends at rights 0. For example, if guideline A grants
                // SealBreak and guideline B grants AccessDataVisible, and both name employee 4,
                // employee 4 gets SealBreak | AccessDataVisible.
                result.Add(new PasswordManagerCustomerEmployeesRightsDTO
                {
                    CustomerI3D = customer.I3D,
                    CustomerName = customer.Name,
                    CustomerNumber = customer.CustomerNumber,
                    EmployeesRights = employeeI3Ds.Select(employeeI3D => new PasswordManagerEmployeeRightsDTO
                    {
                        EmployeeI3D = employeeI3D,
                        GuidelineRights = customerGuidelines
                            .Where(g => g.Employees.Any(e => e.EmployeeI3D == employeeI3D))
                            .Aggregate((PasswordManagerGuidelineRights)0, (rights, g) => rights | GetRights(g)),
                    }).ToList(),
                });
            }

            return Result<List<PasswordManagerCustomerEmployeesRightsDTO>>.AsSuccess(result);
        }

        /// <summary>
        /// For each asked property value: whether its seal is broken by the logged-in user, that is,
        /// whether the last seal entry of the log for the value is a seal break by this user.
        /// </summary>
        public async Task<Result<List<PasswordManagerPropertyValueSealInformationDTO>>> GetPasswordManagerPropertyValueSealInformations(LoggedInUser user, PasswordManagerPropertyValueSealInformationFilter filter)
        {
            // A null filter or a null value list gives an empty value list, and then an empty
            // result without a query.
            var valueI3Ds = filter?.PropertyValueI3DsInts ?? new List<int>();
            var itemI3D = filter?.ItemI3D;
            // Only the seal and seal-break entries of the requested values are loaded. The item
            // restriction is applied later, in memory.
            var logs = valueI3Ds.Count == 0
                ? new List<PasswordManagerLog>()
                : await Session.GetGenericDAO<PasswordManagerLog>().GetList(l => l.ValueI3D != null && valueI3Ds.Contains(l.ValueI3D.Value)
                    && (l.ActionKind == PasswordManagerLogActionKind.SealBreak || l.ActionKind == PasswordManagerLogActionKind.Sealed));

            // Distinct yields one entry per value id, even if the filter repeats an id.
            var result = valueI3Ds.Distinct().Select(valueI3D =>
            {
                // With an ItemI3D, only that item's entries count. Entries with the same
                // CreatedDate are ordered by I3D, so the one with the higher key counts as last.
                var last = logs.Where(l => l.ValueI3D == valueI3D && (itemI3D == null || l.ItemI3D == itemI3D))
                    .OrderBy(l => l.CreatedDate).ThenBy(l => l.I3D).LastOrDefault();
                // SealBreaker is true only when the last entry is a seal break created by this
                // user. A later Sealed entry, a break by another user, or no entry at all gives
                // false. For example, Sealed and then SealBreak by user 3 gives true for user 3
                // and false for user 8.
                return new PasswordManagerPropertyValueSealInformationDTO
                {
                    PropertyValueI3D = valueI3D,
                    SealBreaker = last != null && last.ActionKind == PasswordManagerLogActionKind.SealBreak && last.CreatedByI3D == user.UserI3D,
                };
            }).ToList();

            return Result<List<PasswordManagerPropertyValueSealInformationDTO>>.AsSuccess(result);
        }

        public async Task<Result<PasswordManagerSettingsDTO>> GetPasswordManagerSettings()
        {
            // The four settings are read in one call and converted by type. A missing integer
            // becomes 0, for both the seconds and the save location.
            var settings = await new AppSettingsBL(Session).GetSettings(ApplicationSettingID.IsPasswordManagerGuidelineManagementActive,
                ApplicationSettingID.SecondsUntilNewAuthentificationPasswordManagerAccess, ApplicationSettingID.MasterPasswordSaveLocation,
                ApplicationSettingID.MasterPasswortSecureFileName);

            // The save location is cast from its stored integer, so an unset value becomes the
            // enum member with value 0.
            return Result<PasswordManagerSettingsDTO>.AsSuccess(new PasswordManagerSettingsDTO
            {
                IsPasswordManagerGuidelineManagementActive = settings.GetBool(ApplicationSettingID.IsPasswordManagerGuidelineManagementActive),
                SecondsUntilNewAuthentificationPasswordManagerAccess = settings.GetInt(ApplicationSettingID.SecondsUntilNewAuthentificationPasswordManagerAccess).GetValueOrDefault(),
                MasterPasswordSaveLocation = (MasterPasswordSaveLocation)settings.GetInt(ApplicationSettingID.MasterPasswordSaveLocation).GetValueOrDefault(),
                MasterPasswordSecureFileName = settings.GetString(ApplicationSettingID.MasterPasswortSecureFileName),
            });
        }

        /// <summary>
        /// The same four settings are loaded for change. All four are set first, and SaveSettings
        /// is called once after them.
        /// </summary>
        public async Task<Result> UpdatePasswordManagerSettings(LoggedInUser user, PasswordManagerSettingsDTO settingsDTO)
        {
            var settings = await new AppSettingsBL(Session).GetSettingsForUpdate(ApplicationSettingID.IsPasswordManagerGuidelineManagementActive,
                ApplicationSettingID.SecondsUntilNewAuthentificationPasswordManagerAccess, ApplicationSettingID.MasterPasswordSaveLocation,
                ApplicationSettingID.MasterPasswortSecureFileName);

            // Every DTO value is written as given, including 0, false or null.
            settings.UpdateBool(ApplicationSettingID.IsPasswordManagerGuidelineManagementActive, settingsDTO.IsPasswordManagerGuidelineManagementActive);
            settings.UpdateInt(ApplicationSettingID.SecondsUntilNewAuthentificationPasswordManagerAccess, settingsDTO.SecondsUntilNewAuthentificationPasswordManagerAccess);
            // The enum is stored as its integer value, the reverse of the cast in
            // GetPasswordManagerSettings.
            settings.UpdateInt(ApplicationSettingID.MasterPasswordSaveLocation, (int)settingsDTO.MasterPasswordSaveLocation);
            settings.UpdateString(ApplicationSettingID.MasterPasswortSecureFileName, settingsDTO.MasterPasswordSecureFileName);
            await settings.SaveSettings();

            return Result.AsSuccess();
        }

        /// <summary>
        /// Each given flag must match; each given id list must share an id with the guideline's list.
        /// Departments are not stored any more (update script 50856 turned them into employees), so
        /// the department ids of the filter select nothing further.
        /// </summary>
        public async Task<Result<List<PasswordManagerGuidelineDTO>>> GetPasswordManagerGuidelines(LoggedInUser user, PasswordManagerGuidelineFilter filter)
        {
            // A null filter becomes an empty one, whose null criteria let every guideline through.
            filter ??= new PasswordManagerGuidelineFilter();
            // Every guideline is loaded, deactivated ones included, and filtered in memory,
            // skipping each null criterion. A non-null empty id list matches no guideline, because
            // Any finds nothing. A guideline with no customers does not match CustomerI3Ds, even
            // though it applies to every customer elsewhere. For example, EmployeeI3Ds {3} keeps
            // only the guidelines that name employee 3.
            var guidelines = (await Session.GetGenericDAO<PasswordManagerGuideline>().GetList())
                .Where(g => filter.AccessDataVisible == null || g.AccessDataVisible == filter.AccessDataVisible)
                .Where(g => filter.AccessDataEditable == null || g.AccessDataEditable == filter.AccessDataEditable)
                .Where(g => filter.SealingAllowed == null || g.SealingAllowed == filter.SealingAllowed)
                .Where(g => filter.SealBreak == null || g.SealBreak == filter.SealBreak)
                .Where(g => filter.EmployeeI3Ds == null || g.Employees.Any(e => filter.EmployeeI3Ds.Contains(e.EmployeeI3D)))
                .Where(g => filter.CustomerI3Ds == null || g.Customers.Any(c => filter.CustomerI3Ds.Contains(c.CustomerI3D)))
                .Where(g => filter.GuidelineCategoryI3Ds == null || g.Categories.Any(c => filter.GuidelineCategoryI3Ds.Contains(c.CategoryI3D)))
                .ToList();

            // Conversion is done by ToDTO, not ObjectMapper, so Departments comes back empty.
            return Result<List<PasswordManagerGuidelineDTO>>.AsSuccess(guidelines.Select(ToDTO).ToList());
        }

        /// <summary>
        /// Saves a guideline with its employees, customers and categories; links no longer in the DTO
        /// are deleted, new ones are stamped with the logged-in user. Needs the guideline management right.
        /// </summary>
        public async Task<Result<PasswordManagerGuidelineDTO>> SavePasswordManagerGuideline(LoggedInUser user, PasswordManagerGuidelineDTO guidelineDTO)
        {
            // The right is checked before anything is read or written. A user without UserI3D
            // never has it.
            if (!await HasGuidelineManagementRight(user))
            {
                return Result<PasswordManagerGuidelineDTO>.AsError("The user may not manage password manager guidelines.");
            }

            var dao = Session.GetGenericDAO<PasswordManagerGuideline>();
            var userI3D = user.UserI3D.GetValueOrDefault();
            var now = DateTime.Now;
            // A key of 0 or less, or a key with no stored guideline, gives a new guideline. The
            // created stamp is set only in that case, so an update keeps its original creator.
            var guideline = guidelineDTO.I3D > 0 ? await dao.GetById(guidelineDTO.I3D) : null;
            if (guideline == null)
            {
                guideline = new PasswordManagerGuideline
                {
                    CreatedByI3D = userI3D,
                    CreatedDate = now,
                    Employees = new List<PasswordManagerGuidelineEmployee>(),
                    Customers = new List<PasswordManagerGuidelineCustomer>(),
                    Categories = new List<PasswordManagerGuidelineCategory>(),
                };
            }

            // The changed stamp and every field below are overwritten from the DTO on each save;
            // nothing is merged with the stored values.
            guideline.ChangedByI3D = userI3D;
            guideline.ChangedDate = now;
            guideline.Deactivated = guidelineDTO.Deactivated;
            guideline.SealBreak = guidelineDTO.SealBreak;
            guideline.SealingAllowed = guidelineDTO.SealingAllowed;
            guideline.AccessDataEditable = guidelineDTO.AccessDataEditable;
            guideline.AccessDataVisible = guidelineDTO.AccessDataVisible;
            guideline.AccessDataDeletable = guidelineDTO.AccessDataDeletable;
            guideline.VPNAccessesEditable = guidelineDTO.VPNAccessesEditable;
            guideline.TwoFactorAuthentification = guidelineDTO.TwoFactorAuthentification;
            guideline.Notification = guidelineDTO.Notification;
            guideline.LimitedValidity = guidelineDTO.LimitedValidity;
            // The dates are taken as given. They only take effect when LimitedValidity is set (see
            // IsInForce).
            guideline.LimitedValidityDateFrom = guidelineDTO.LimitedValidityDateFrom;
            guideline.LimitedValidityDateUntil = guidelineDTO.LimitedValidityDateUntil;
            guideline.Name = guidelineDTO.Name;
            guideline.Description = guidelineDTO.Description;

            // A null list in the DTO removes every link of that kind. Only the links newly added
            // get the current user and time; kept links stay as stored. Only the target ids of the
            // DTO links are used.
            SyncLinks(guideline.Employees, guidelineDTO.Employees?.Select(e => e.EmployeeI3D), e => e.EmployeeI3D,
                i3d => new PasswordManagerGuidelineEmployee { EmployeeI3D = i3d, CreatedByI3D = userI3D, CreatedDate = now });
            SyncLinks(guideline.Customers, guidelineDTO.Customers?.Select(c => c.CustomerI3D), c => c.CustomerI3D,
                i3d => new PasswordManagerGuidelineCustomer { CustomerI3D = i3d, CreatedByI3D = userI3D, CreatedDate = now });
            SyncLinks(guideline.Categories, guidelineDTO.Categories?.Select(c => c.CategoryI3D), c => c.CategoryI3D,
                i3d => new PasswordManagerGuidelineCategory { CategoryI3D = i3d, CreatedByI3D = userI3D, CreatedDate = now });

            // One SaveOrUpdate stores the guideline together with its changed link collections.
            // The entity it returns is then converted by ToDTO.
            guideline = await dao.SaveOrUpdate(guideline);
            return Result<PasswordManagerGuidelineDTO>.AsSuccess(ToDTO(guideline));
        }

        /// <summary>
        /// Deletes the guideline with its links and its excluded customers. Needs the guideline
        /// management right.
        /// </summary>
        public async Task<Result> DeletePasswordManagerGuideline(LoggedInUser user, int guidelineI3D)
        {
            // The right is checked before the guideline is looked up, so a user without the right
            // also gets no not-found answer.
            if (!await HasGuidelineManagementRight(user))
            {
                return Result.AsError("The user may not manage password manager guidelines.");
            }

            var guideline = await Session.GetGenericDAO<PasswordManagerGuideline>().GetById(guidelineI3D);
            if (guideline == null)
            {
                return Result.AsError($"Password manager guideline {guidelineI3D} not found.");
            }

            // Exclusions are deleted by a query on GuidelineI3D, not through the guideline's own
            // collections, before the guideline itself is deleted.
            await Session.GetGenericDAO<PasswordManagerGuidelineExcludedCustomer>().Delete(e => e.GuidelineI3D == guidelineI3D);
            await Session.GetGenericDAO<PasswordManagerGuideline>().Delete(guideline);
            return Result.AsSuccess();
        }

        public async Task<Result<List<PasswordManagerCustomerCategoryDTO>>> GetPasswordManagerCustomerCategories(LoggedInUser user, int customerI3D)
        {
            var categories = await Session.GetGenericDAO<PasswordManagerCustomerCategory>().GetList(c => c.CustomerI3D == customerI3D);
            // Each category row of the customer is mapped by ObjectMapper; a customer without
            // categories gives an empty list.
            return Result<List<PasswordManagerCustomerCategoryDTO>>.AsSuccess(categories.Select(ObjectMapper.Map<PasswordManagerCustomerCategory, PasswordManagerCustomerCategoryDTO>).ToList());
        }

        /// <summary>
        /// The given categories become the customer's categories: missing ones are added, others removed.
        /// </summary>
        public async Task<Result> SaveOrUpdatePasswordManagerCustomerCategories(LoggedInUser user, int customerI3D, IList<int> categoryI3Ds)
        {
            // Duplicate ids collapse to one. A null list removes every category of the customer.
            var dao = Session.GetGenericDAO<PasswordManagerCustomerCategory>();
            var wanted = categoryI3Ds?.Distinct().ToList() ?? new List<int>();
            var stored = await dao.GetList(c => c.CustomerI3D == customerI3D);

            // For example, with {1,2} stored and {2,3} given, 1 is deleted, 3 is added, and 2 is
            // kept with its original created stamp.
            await dao.Delete(stored.Where(c => !wanted.Contains(c.CategoryI3D)).ToList());
            foreach (var categoryI3D in wanted.Where(i3d => stored.All(c => c.CategoryI3D != i3d)))
            {
                // Each new row is saved on its own, and each is stamped with the user and the time
                // of its own Save.
                await dao.Save(new PasswordManagerCustomerCategory
                {
                    CustomerI3D = customerI3D,
                    CategoryI3D = categoryI3D,
                    CreatedByI3D = user.UserI3D.GetValueOrDefault(),
                    CreatedDate = DateTime.Now,
                });
            }

            return Result.AsSuccess();
        }

        public async Task<Result<List<AccountVPNAccessDTO>>> GetAccountVPNAccesses(LoggedInUser user, int accountI3D)
        {
            var accesses = await Session.GetGenericDAO<AccountVPNAccess>().GetList(a => a.AccountI3D == accountI3D);
            return Result<List<AccountVPNAccessDTO>>.AsSuccess(accesses.Select(ObjectMapper.Map<AccountVPNAccess, AccountVPNAccessDTO>).ToList());
        }

        /// <summary>
        /// The given accesses become the account's VPN accesses: stored ones not given are deleted.
        /// </summary>
        public async Task<Result> SaveAccountVPNAccesses(LoggedInUser user, int accountI3D, IList<AccountVPNAccessDTO> accountVPNAccesses)
        {
            // A null list deletes every stored access of the account.
            var dao = Session.GetGenericDAO<AccountVPNAccess>();
            var given = accountVPNAccesses ?? new List<AccountVPNAccessDTO>();
            var stored = await dao.GetList(a => a.AccountI3D == accountI3D);
            var userI3D = user.UserI3D.GetValueOrDefault();
            var now = DateTime.Now;

            // A stored access is kept only if some given DTO carries its key. A DTO with key 0 or
            // less matches no stored access.
            await dao.Delete(stored.Where(a => given.All(d => d.I3D != a.I3D)).ToList());
            foreach (var dto in given)
            {
                // A DTO whose key is not among this account's stored accesses gets a new entity,
                // so a key that belongs to another account is never updated here. For example,
                // with {10,11} stored and {11, 0} given, 10 is deleted, 11 is updated and one new
                // access is created.
                var entity = stored.FirstOrDefault(a => a.I3D == dto.I3D && dto.I3D > 0)
                    ?? new AccountVPNAccess { CreatedByI3D = userI3D, CreatedDate = now };
                // The fields are copied one by one, so the DTO cannot change the key or the
                // created stamp, and AccountI3D is always set to the method's account.
                entity.AccountI3D = accountI3D;
                entity.Image = dto.Image;
                entity.Name = dto.Name;
                entity.Path = dto.Path;
                entity.CommandLineParameters = dto.CommandLineParameters;
                entity.ConnectionDuration = dto.ConnectionDuration;
                entity.ChangedByI3D = userI3D;
                entity.ChangedDate = now;
                await dao.SaveOrUpdate(entity);
            }

            return Result.AsSuccess();
        }

        public async Task<Result<List<ExternalApplicationDTO>>> GetPasswordManagerExternalApplications(LoggedInUser user, int categoryI3D)
        {
            var applications = await Session.GetGenericDAO<ExternalApplication>().GetList(a => a.CategoryI3D == categoryI3D);
            return Result<List<ExternalApplicationDTO>>.AsSuccess(applications.Select(ObjectMapper.Map<ExternalApplication, ExternalApplicationDTO>).ToList());
        }

        /// <summary>
        /// The given applications become the category's external applications: stored ones not given are deleted.
        /// </summary>
        public async Task<Result> SavePasswordManagerExternalApplications(LoggedInUser user, int categoryI3D, IList<ExternalApplicationDTO> externalApplications)
        {
            var dao = Session.GetGenericDAO<ExternalApplication>();
            // A null list deletes every stored application of the category.
            var given = externalApplications ?? new List<ExternalApplicationDTO>();
            var stored = await dao.GetList(a => a.CategoryI3D == categoryI3D);
            var userI3D = user.UserI3D.GetValueOrDefault();
            var now = DateTime.Now;

            // Same replacement as for VPN accesses: stored applications whose key is in no given
            // DTO are deleted first.
            await dao.Delete(stored.Where(a => given.All(d => d.I3D != a.I3D)).ToList());
            foreach (var dto in given)
            {
                // A DTO key that is not among this category's stored applications gives a new
                // entity, so applications of other categories stay untouched.
                var entity = stored.FirstOrDefault(a => a.I3D == dto.I3D && dto.I3D > 0)
                    ?? new ExternalApplication { CreatedByI3D = userI3D, CreatedDate = now };
                // CategoryI3D is always set to the method's category, whatever the DTO says.
                entity.CategoryI3D = categoryI3D;
                entity.Image = dto.Image;
                entity.Name = dto.Name;
                entity.Path = dto.Path;
                entity.CommandLineParameters = dto.CommandLineParameters;
                entity.VPNRequired = dto.VPNRequired;
                entity.ChangedByI3D = userI3D;
                entity.ChangedDate = now;
                await dao.SaveOrUpdate(entity);
            }

            return Result.AsSuccess();
        }

        /// <summary>
        /// The excluded customers of the filter's guidelines; a filter without guidelines restricts nothing.
        /// </summary>
        public async Task<Result<List<PasswordManagerGuidelineExcludedCustomerDTO>>> GetPasswordManagerGuidelineExcludedCustomers(PasswordManagerGuidelineExcludedCustomersFilter filter)
        {
            var guidelineI3Ds = filter?.GuidelineI3Ds?.ToList() ?? new List<int>();
            // The emptiness test is part of the predicate, so with no ids every row passes and
            // Contains is never the deciding term.
            var excluded = await Session.GetGenericDAO<PasswordManagerGuidelineExcludedCustomer>().GetList(e => guidelineI3Ds.Count == 0 || guidelineI3Ds.Contains(e.GuidelineI3D));
            return Result<List<PasswordManagerGuidelineExcludedCustomerDTO>>.AsSuccess(excluded.Select(ObjectMapper.Map<PasswordManagerGuidelineExcludedCustomer, PasswordManagerGuidelineExcludedCustomerDTO>).ToList());
        }

        /// <summary>
        /// A new exclusion is stamped with the logged-in user and the current time.
        /// </summary>
        public async Task<Result<PasswordManagerGuidelineExcludedCustomerDTO>> SavePasswordManagerGuidelineExcludedCustomer(LoggedInUser user, PasswordManagerGuidelineExcludedCustomerDTO excludedCustomer)
        {
            // The whole DTO is mapped, key included, so a positive I3D reaches SaveOrUpdate with
            // the DTO's guideline, customer and created fields.
            var entity = ObjectMapper.Map<PasswordManagerGuidelineExcludedCustomerDTO, PasswordManagerGuidelineExcludedCustomer>(excludedCustomer);
            // Only a row without a key gets the current user and time as its created stamp.
            if (entity.I3D <= 0)
            {
                entity.CreatedByI3D = user.UserI3D.GetValueOrDefault();
                entity.CreatedDate = DateTime.Now;
            }

            entity = await Session.GetGenericDAO<PasswordManagerGuidelineExcludedCustomer>().SaveOrUpdate(entity);
            return Result<PasswordManagerGuidelineExcludedCustomerDTO>.AsSuccess(ObjectMapper.Map<PasswordManagerGuidelineExcludedCustomer, PasswordManagerGuidelineExcludedCustomerDTO>(entity));
        }

        /// <summary>
        /// Deletes the exclusion by its key, else the guideline's exclusion of the customer; refuses a DTO that names neither.
        /// </summary>
        public async Task<Result> DeletePasswordManagerGuidelineExcludedCustomer(PasswordManagerGuidelineExcludedCustomerDTO excludedCustomer)
        {
            // For example, I3D 0, GuidelineI3D 4 and CustomerI3D 0 is refused, while I3D 0,
            // GuidelineI3D 4 and CustomerI3D 9 deletes guideline 4's exclusion of customer 9.
            if (excludedCustomer == null || (excludedCustomer.I3D <= 0 && (excludedCustomer.GuidelineI3D <= 0 || excludedCustomer.CustomerI3D <= 0)))
            {
                return Result.AsError("The excluded customer to delete is not named.");
            }

            // Chosen reading: the key names the exclusion, else its guideline and customer.
            var i3d = excludedCustomer.I3D;
            var guidelineI3D = excludedCustomer.GuidelineI3D;
            var customerI3D = excludedCustomer.CustomerI3D;
            // With a positive key only that row is deleted, even when a guideline and a customer
            // are also given. Deleting something that does not exist still returns success.
            await Session.GetGenericDAO<PasswordManagerGuidelineExcludedCustomer>().Delete(e => i3d > 0 ? e.I3D == i3d : e.GuidelineI3D == guidelineI3D && e.CustomerI3D == customerI3D);
            return Result.AsSuccess();
        }

        /// <summary>
        /// The customer's active categories; while the guideline management is active, only those that a
        /// guideline in force grants the employee for the customer (a guideline without categories grants all).
        /// </summary>
        public async Task<Result<List<HotlineCustomCategoryDTO>>> PasswordManagerGetAvailableCategoriesForCustomerFromEmployee(LoggedInUser user, PasswordManagerGetAvailableCategoriesForCustomerFromEmployeeFilter filter)
        {
            // The filter must not be null, because its properties are read without a check.
            var customerI3D = filter.CustomerI3D;
            // Chosen reading: the customer's active categories that a guideline in force grants the employee (the current user unless another is named).
            var employeeI3D = filter.CurrentUser == true || filter.EmployeeI3D == null ? user.UserI3D.GetValueOrDefault() : filter.EmployeeI3D.Value;
            // The customer's assigned category ids are the starting set; the guidelines can only
            // narrow it.
            var categoryI3Ds = (await Session.GetGenericDAO<PasswordManagerCustomerCategory>().GetList(c => c.CustomerI3D == customerI3D)).Select(c => c.CategoryI3D).ToList();

            // The flag is read through GetPasswordManagerSettings. When guideline management is
            // off, every assigned category stays.
            if ((await GetPasswordManagerSettings()).Data.IsPasswordManagerGuidelineManagementActive)
            {
                // Guidelines are kept if they are in force, name the employee and apply to the
                // customer; an empty Customers list applies to all customers.
                var guidelines = (await Session.GetGenericDAO<PasswordManagerGuideline>().GetList(g => !g.Deactivated))
                    .Where(g => IsInForce(g, DateTime.Now) && g.Employees.Any(e => e.EmployeeI3D == employeeI3D)
                        && (g.Customers.Count == 0 || g.Customers.Any(c => c.CustomerI3D == customerI3D)))
                    .ToList();
                var excluded = await Session.GetGenericDAO<PasswordManagerGuidelineExcludedCustomer>().GetList(e => e.CustomerI3D == customerI3D);
                // A guideline with an exclusion row for this customer grants nothing here.
                guidelines = guidelines.Where(g => excluded.All(e => e.GuidelineI3D != g.I3D)).ToList();
                // A category stays if any remaining guideline has no categories or lists it. With
                // no remaining guideline, none stays. For example, with {1,2,3} assigned and one
                // guideline listing {2}, the result is {2}.
                categoryI3Ds = categoryI3Ds.Where(i3d => guidelines.Any(g => g.Categories.Count == 0 || g.Categories.Any(c => c.CategoryI3D == i3d))).ToList();
            }

            // Only active categories are returned; an inactive one is dropped even when it is
            // assigned and granted.
            var categories = categoryI3Ds.Count == 0
                ? new List<HotlineCustomCategory>()
                : await Session.GetGenericDAO<HotlineCustomCategory>().GetList(c => c.IsActive && categoryI3Ds.Contains(c.I3D));
            return Result<List<HotlineCustomCategoryDTO>>.AsSuccess(categories.Select(ObjectMapper.Map<HotlineCustomCategory, HotlineCustomCategoryDTO>).ToList());
        }

        /// <summary>
        /// The customers that hold active access data (hotline custom items), by name.
        /// </summary>
        public async Task<Result<List<AccountSearchItemDTO>>> GetAllCustomerAccountsWithAccessData(LoggedInUser user)
        {
            // Chosen reading: a customer has access data when it has an active hotline custom item.
            var customerI3Ds = (await Session.GetGenericDAO<HotlineCustomItem>().GetList(i => i.IsActive)).Select(i => i.CustomerI3D).Distinct().ToList();
            // The ids come from active items, without duplicates. An id with no customer row drops
            // out of the result.
            var customers = customerI3Ds.Count == 0
                ? new List<Customer>()
                : await Session.GetGenericDAO<Customer>().GetList(c => customerI3Ds.Contains(c.I3D));
            // The entries are ordered by customer name, and IsActive is set to true for each of
            // them without reading the customer record.
            return Result<List<AccountSearchItemDTO>>.AsSuccess(customers.OrderBy(c => c.Name).Select(c => new AccountSearchItemDTO
            {
                I3D = c.I3D,
                AccountType = AccountType.Customer,
                AccountName = c.Name,
                CustomerNumber = c.CustomerNumber,
                IsActive = true,
            }).ToList());
        }

        /// <summary>
        /// One export per category of the customer's access data (hotline custom items): a table of the
        /// category's items as XLSX or CSV.
        /// </summary>
        public async Task<Result<List<CustomerAccessDataExportDTO>>> GetCustomerAccessDataForExport(LoggedInUser user, int customerI3D, CustomerAccessDataExportType exportType, bool exportFileAndImageData)
        {
            // Every item of the customer is exported, active or not.
            var items = await Session.GetGenericDAO<HotlineCustomItem>().GetList(i => i.CustomerI3D == customerI3D);
            var categoryI3Ds = items.Select(i => i.HotlineCustomCategoryI3D).Distinct().ToList();
            // The categories come from the items, so a category without items gets no export.
            // Items whose category row is missing are left out too.
            var categories = categoryI3Ds.Count == 0
                ? new List<HotlineCustomCategory>()
                : await Session.GetGenericDAO<HotlineCustomCategory>().GetList(c => categoryI3Ds.Contains(c.I3D));

            // Chosen reading: the table's columns are the items' own properties (no entity holds further
            // item values, files or images, so ItemFilesAndImages stays empty whatever exportFileAndImageData says).
            string[] columns = { nameof(HotlineCustomItem.I3D), nameof(HotlineCustomItem.Name), nameof(HotlineCustomItem.IsActive), nameof(HotlineCustomItem.CustomerI3D), nameof(HotlineCustomItem.EditorI3D) };
            var exports = new List<CustomerAccessDataExportDTO>();
            // Exports are ordered by category name, and the rows within each export by item name.
            foreach (var category in categories.OrderBy(c => c.Name))
            {
                // The values in each row must follow the order of columns, because ToXlsx and
                // ToCsv pair them by index.
                var rows = items.Where(i => i.HotlineCustomCategoryI3D == category.I3D).OrderBy(i => i.Name)
                    .Select(i => new object[] { i.I3D, i.Name, i.IsActive, i.CustomerI3D, i.EditorI3D }).ToList();
                var export = new CustomerAccessDataExportDTO { CategoryI3D = category.I3D, CategoryName = category.Name, CustomerAccessDataExportType = exportType };
                // Any export type other than XLSX produces CSV.
                if (exportType == CustomerAccessDataExportType.XLSX)
                {
                    export.CategoryItemsTableXLSX = ToXlsx(category.Name, columns, rows);
                }
                else
                {
                    export.CategoryItemsTableCSV = ToCsv(columns, rows);
                }
                exports.Add(export);
            }

            return Result<List<CustomerAccessDataExportDTO>>.AsSuccess(exports);
        }

        private static byte[] ToXlsx(string sheetName, string[] columns, List<object[]> rows)
        {
            // The workbook and the stream are disposed when the method returns, after ToArray has
            // copied the bytes.
            using var workbook = new XLWorkbook();
            // Excel sheet names may not contain []:*?/\ and may have at most 31 characters, so
            // those characters are stripped and the rest is cut. A blank name becomes Items.
            var sheet = workbook.Worksheets.Add(string.IsNullOrWhiteSpace(sheetName) ? "Items" : new string(sheetName.Where(ch => !"[]:*?/\\".Contains(ch)).Take(31).ToArray()));
            // Row 1 holds the headers and data starts at row 2; ClosedXML counts rows and columns
            // from 1.
            for (var column = 0; column < columns.Length; column++)
            {
                sheet.Cell(1, column + 1).Value = columns[column];
                for (var row = 0; row < rows.Count; row++)
                {
                    // FromObject picks the cell type from the value, so numbers and booleans are
                    // not stored as text.
                    sheet.Cell(row + 2, column + 1).Value = XLCellValue.FromObject(rows[row][column]);
                }
            }
            using var stream = new MemoryStream();
            workbook.SaveAs(stream);
            return stream.ToArray();
        }

        private static byte[] ToCsv(string[] columns, List<object[]> rows)
        {
            // Values are formatted with the invariant culture. A field that contains a semicolon,
            // a quote or a line break is put in quotes, with its own quotes doubled. For example,
            // a"b;c becomes "a""b;c".
            static string Field(object value)
            {
                var text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
                return text.IndexOfAny(new[] { ';', '"', '\r', '\n' }) >= 0 ? "\"" + text.Replace("\"", "\"\"") + "\"" : text;
            }

            // The header names are joined without quoting. Every line, the last one included, ends
            // with CRLF.
            var lines = new[] { string.Join(";", columns) }.Concat(rows.Select(r => string.Join(";", r.Select(Field))));
            // Encoding.UTF8.GetBytes writes no byte order mark.
            return Encoding.UTF8.GetBytes(string.Join("\r\n", lines) + "\r\n");
        }

        /// <summary>
        /// A guideline is in force unless its validity is limited and today lies outside the given
        /// dates (an open end does not limit).
        /// </summary>
        internal static bool IsInForce(PasswordManagerGuideline guideline, DateTime now)
        {
            // A guideline without limited validity is in force whatever dates it holds.
            if (!guideline.LimitedValidity)
            {
                return true;
            }

            // Only the dates count, because the time of day is cut off on both sides, so the last
            // day is in force all day. For example, with no start and an end of day D, the
            // guideline is in force through D and no longer from D+1.
            return (guideline.LimitedValidityDateFrom == null || guideline.LimitedValidityDateFrom.Value.Date <= now.Date)
                && (guideline.LimitedValidityDateUntil == null || now.Date <= guideline.LimitedValidityDateUntil.Value.Date);
        }

        private static PasswordManagerGuidelineRights GetRights(PasswordManagerGuideline guideline)
        {
            // Each set flag adds its own right bit. GetPasswordManagerCustomersEmployeesRights ORs
            // these masks across guidelines.
            PasswordManagerGuidelineRights rights = 0;
            if (guideline.SealBreak) rights |= PasswordManagerGuidelineRights.SealBreak;
            if (guideline.SealingAllowed) rights |= PasswordManagerGuidelineRights.SealingAllowed;
            if (guideline.AccessDataEditable) rights |= PasswordManagerGuidelineRights.AccessDataEditable;
            if (guideline.AccessDataVisible) rights |= PasswordManagerGuidelineRights.AccessDataVisible;
            if (guideline.VPNAccessesEditable) rights |= PasswordManagerGuidelineRights.VPNAccessesEditable;
            if (guideline.TwoFactorAuthentification) rights |= PasswordManagerGuidelineRights.TwoFactorAuthentification;
            if (guideline.Notification) rights |= PasswordManagerGuidelineRights.Notification;
            if (guideline.AccessDataDeletable) rights |= PasswordManagerGuidelineRights.AccessDataDeletable;
            return rights;
        }

        private Task<bool> HasGuidelineManagementRight(LoggedInUser user)
        {
            // Without a user id no rights lookup is made and the answer is false.
            return user.UserI3D.HasValue
                ? new AppRightsBL(Session).HasUserRight(user.UserI3D.Value, UserRightsConst.PasswordManager.ACCESS_GUIDELINE_MANAGEMENT)
                : Task.FromResult(false);
        }

        /// <summary>
        /// Removes the links whose key is not wanted, then creates a link for each wanted key not
        /// yet present. Links already present are left as they are. A null wanted set removes all
        /// links. For example, links {1,2} with wanted {2,3,3} lose 1 and gain 3 once.
        /// </summary>
        private static void SyncLinks<TLink>(IList<TLink> links, IEnumerable<int> wanted, Func<TLink, int> key, Func<int, TLink> create)
        {
            var wantedI3Ds = wanted?.Distinct().ToList() ?? new List<int>();
            // ToList copies the links to remove, so the collection is not changed while it is
            // being enumerated.
            foreach (var link in links.Where(l => !wantedI3Ds.Contains(key(l))).ToList())
            {
                links.Remove(link);
            }
            foreach (var i3d in wantedI3Ds.Where(i3d => links.All(l => key(l) != i3d)))
            {
                links.Add(create(i3d));
            }
        }

        /// <summary>
        /// Built by hand instead of through ObjectMapper. Departments is always an empty list, and
        /// each link carries only its key and its target id.
        /// </summary>
        private static PasswordManagerGuidelineDTO ToDTO(PasswordManagerGuideline guideline)
        {
            return new PasswordManagerGuidelineDTO
            {
                I3D = guideline.I3D,
                Deactivated = guideline.Deactivated,
                SealBreak = guideline.SealBreak,
                SealingAllowed = guideline.SealingAllowed,
                AccessDataEditable = guideline.AccessDataEditable,
                AccessDataVisible = guideline.AccessDataVisible,
                AccessDataDeletable = guideline.AccessDataDeletable,
                VPNAccessesEditable = guideline.VPNAccessesEditable,
                TwoFactorAuthentification = guideline.TwoFactorAuthentification,
                Notification = guideline.Notification,
                LimitedValidity = guideline.LimitedValidity,
                LimitedValidityDateFrom = guideline.LimitedValidityDateFrom,
                LimitedValidityDateUntil = guideline.LimitedValidityDateUntil,
                Name = guideline.Name,
                Description = guideline.Description,
                Departments = new List<PasswordManagerGuidelineDepartmentDTO>(),
                Employees = guideline.Employees.Select(e => new PasswordManagerGuidelineEmployeeDTO { I3D = e.I3D, EmployeeI3D = e.EmployeeI3D }).ToList(),
                Customers = guideline.Customers.Select(c => new PasswordManagerGuidelineCustomerDTO { I3D = c.I3D, CustomerI3D = c.CustomerI3D }).ToList(),
                Categories = guideline.Categories.Select(c => new PasswordManagerGuidelineCategoryDTO { I3D = c.I3D, CategoryI3D = c.CategoryI3D }).ToList(),
            };
        }
    }
}
