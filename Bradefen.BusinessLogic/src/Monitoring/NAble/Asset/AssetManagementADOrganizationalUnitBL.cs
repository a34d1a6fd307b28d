/*
 * Stores and queries Active Directory organizational units and the directory objects gathered
 * under them through the session's generic DAOs and a few helper business objects that share the
 * same Session. Those objects are built-in domains, computers, contacts, foreign security
 * principals, groups, inetOrgPersons, users and volumes. A unit is saved first, and its attached
 * save filter then goes to SaveAssetManagementADOrganizationalUnitStructure, which chooses
 * per-type helpers by the filter's Type. Each helper updates or inserts every item in its list and
 * stamps the unit and customer keys from the filter onto it. Computer saves also try to link each
 * AD computer to a device of the same customer through SaveOrUpdateComputerDetailDeviceI3D. Reads
 * and deletes take optional criteria, and the rule for when a criterion is ignored differs from
 * method to method.
 */
using Bradefen.BusinessLogic.Monitoring.NAble;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Business logic for AD organizational units and their child objects. Every read and write
    /// goes through Session, inherited from BaseBL, and the group, user and device business objects
    /// created below are given that same Session.
    /// </summary>
    public class AssetManagementADOrganizationalUnitBL : BaseBL
    {
        #region Constructor
        /// <summary>
        /// Only forwards the session to BaseBL; the class keeps no other state of its own.
        /// </summary>
        public AssetManagementADOrganizationalUnitBL(DAOSession session) : base(session) { }

        #endregion Constructor

        #region Get
        /// <summary>
        /// Returns the number of matching units together with either one page of them or all of
        /// them. A numeric filter is ignored when it is zero or below, and a string filter when it
        /// is null or empty. parentId is the exception: null keeps only top-level units whose
        /// ParentI3D is null, zero or below drops the parent check, and a positive value selects
        /// that parent's children. Strings are compared exactly.
        /// </summary>
        public async Task<(int, IList<AssetManagementADOrganizationalUnit>)> GetAssetManagementADOrganizationalUnitByFilter(
            int id = 0,
            int? parentId = null,
            int customerId = 0,
            string ou = "",
            string distinguishedName = "",
            string name = "",
            string objectguid = "",
            bool isPaging = false,
            int page = int.MaxValue,
            int entriesPerPage = int.MaxValue,
            bool sortDescending = true)
        {
            int countOfRecords = 0;
            // Both values are overwritten in each branch below.
            IList<AssetManagementADOrganizationalUnit> organizationalUnits = new List<AssetManagementADOrganizationalUnit>();

            // Paging needs a separate count query, because a single page cannot tell how many rows
            // match in total.
            if (isPaging)
            {
                // Counts every row that matches the same predicate used for the page below, so
                // countOfRecords is the overall total, not the size of the returned page. The two
                // predicates must stay identical or the total and the page will disagree.
                countOfRecords = await Session.GetGenericDAO<AssetManagementADOrganizationalUnit>().GetCountOfRecords(f =>
                (id <= 0 || f.I3D == id)
                && (parentId != null || f.ParentI3D == null)
                && (parentId <= 0 || f.ParentI3D == parentId)
                && (customerId <= 0 || f.CustomerI3D == customerId)
                && (String.IsNullOrEmpty(ou) || f.Ou.Equals(ou))
                && (String.IsNullOrEmpty(distinguishedName) || f.DistinguishedName.Equals(distinguishedName))
                && (String.IsNullOrEmpty(name) || f.Name.Equals(name))
                && (String.IsNullOrEmpty(objectguid) || f.Objectguid.Equals(objectguid)));

                // Fetches one slice ordered by I3D, descending unless sortDescending is false. The
                // offset is (page - 1) * entriesPerPage, so page 3 with 20 entries per page skips
                // 40 rows and takes 20, and pages are counted from 1.
                var AssetManagementADOrganizationalUnits = await Session.GetGenericDAO<AssetManagementADOrganizationalUnit>().GetPageList(f =>
                (id <= 0 || f.I3D == id)
                && (parentId != null || f.ParentI3D == null)
                && (parentId <= 0 || f.ParentI3D == parentId)
                && (customerId <= 0 || f.CustomerI3D == customerId)
                && (String.IsNullOrEmpty(ou) || f.Ou.Equals(ou))
                && (String.IsNullOrEmpty(distinguishedName) || f.DistinguishedName.Equals(distinguishedName))
                && (String.IsNullOrEmpty(name) || f.Name.Equals(name))
                && (String.IsNullOrEmpty(objectguid) || f.Objectguid.Equals(objectguid))
                , f => f.I3D          
                , sortDescending
                , (page - 1) * entriesPerPage
                , entriesPerPage);
                organizationalUnits = AssetManagementADOrganizationalUnits;
            }
            else
            {
                // Without paging, all matches are loaded, and sortDescending, page and
                // entriesPerPage play no part.
                var AssetManagementADOrganizationalUnits = await Session.GetGenericDAO<AssetManagementADOrganizationalUnit>().GetList(f =>
                (id <= 0 || f.I3D == id)
                && (parentId != null || f.ParentI3D == null)
                && (parentId <= 0 || f.ParentI3D == parentId)
                && (customerId <= 0 || f.CustomerI3D == customerId)
                && (String.IsNullOrEmpty(ou) || f.Ou.Equals(ou))
                && (String.IsNullOrEmpty(distinguishedName) || f.DistinguishedName.Equals(distinguishedName))
                && (String.IsNullOrEmpty(name) || f.Name.Equals(name))
                && (String.IsNullOrEmpty(objectguid) || f.Objectguid.Equals(objectguid)));
                organizationalUnits = AssetManagementADOrganizationalUnits;
                // With everything loaded, the total is simply the list length, so callers get the
                // same tuple in both modes.
                countOfRecords = organizationalUnits.Count;
            }
            return (countOfRecords, organizationalUnits);
        }

        /// <summary>
        /// Loads every unit of one customer with no parent, name or site condition. A customerI3D
        /// of zero or below is not treated as a wildcard here; it matches only rows that carry that
        /// key.
        /// </summary>
        public async Task<IList<AssetManagementADOrganizationalUnit>> GetAllAssetManagementADOrganizationalUnitsByCustomer(int customerI3D)
        {
            return await Session.GetGenericDAO<AssetManagementADOrganizationalUnit>().GetList(f => f.CustomerI3D == customerI3D);
        }

        /// <summary>
        /// Looks up one unit by the given attributes. Numeric arguments at zero or below and empty
        /// strings are skipped, so a call with all defaults places no condition on the rows.
        /// customerSiteI3D defaults to 0, which skips the site check; passing null instead keeps
        /// only units whose CustomerSiteI3D is null.
        /// </summary>
        public async Task<AssetManagementADOrganizationalUnit> CheckAssetManagementADOrganizationalUnitExists(
           int customerId = 0,
           string ou = "",
           string distinguishedName = "",
           string name = "",
           string objectguid = "",
           int? customerSiteI3D = 0)
        {
            return await Session.GetGenericDAO<AssetManagementADOrganizationalUnit>().GetEntity(f =>
            (customerId <= 0 || f.CustomerI3D == customerId)
            && (String.IsNullOrEmpty(ou) || f.Ou.Equals(ou))
            && (String.IsNullOrEmpty(distinguishedName) || f.DistinguishedName.Equals(distinguishedName))
            && (String.IsNullOrEmpty(name) || f.Name.Equals(name))
            && (String.IsNullOrEmpty(objectguid) || f.Objectguid.Equals(objectguid))
            && (customerSiteI3D <= 0 || f.CustomerSiteI3D == customerSiteI3D));
        }

        #endregion Get

        #region Save and Update

        /// <summary>
        /// Validates a unit, stamps its audit fields, saves it, and then saves the directory
        /// objects carried in its AssetManagementADSaveFilter. Returns null without saving when
        /// validation fails; otherwise returns the entity handed back by the DAO.
        /// </summary>
        public async Task<AssetManagementADOrganizationalUnit> SaveAssetManagementADOrganizationalUnit(
            AssetManagementADOrganizationalUnit assetManagementADOrganizationalUnit,
            AppUser currentUser,
            bool flush)
        {
            // Because && binds tighter than ||, the unit is rejected when any of these holds:
            // CustomerI3D is zero or below; DistinguishedName or Name is null or empty; or Ou is
            // empty while the distinguished name does not start with dc= in any letter case. So an
            // empty Ou is accepted only for a domain root. DC=corp,DC=local passes with no Ou,
            // while OU=Sales,DC=corp,DC=local without Ou returns null. For a null
            // DistinguishedName the ?. comparison yields false, and the IsNullOrEmpty check
            // rejects it.
            if (assetManagementADOrganizationalUnit.CustomerI3D <= 0
                || (assetManagementADOrganizationalUnit.DistinguishedName?.ToLower().StartsWith("dc=") == false
                    && String.IsNullOrEmpty(assetManagementADOrganizationalUnit.Ou)
                    || String.IsNullOrEmpty(assetManagementADOrganizationalUnit.DistinguishedName)
                    || String.IsNullOrEmpty(assetManagementADOrganizationalUnit.Name)))
            {
                return null;
            }

            // The audit name falls back to the fixed label Inventory when no user is supplied.
            var currentUserString = currentUser?.Fullname ?? "Inventory";

            // An I3D of zero or below marks a row that has not been stored yet, so only the
            // creation fields are set. Existing rows get only the change fields, and their
            // creation stamp stays untouched. Both stamps use local time.
            if (assetManagementADOrganizationalUnit.I3D <= 0)
            {
                assetManagementADOrganizationalUnit.CreatedBy = currentUserString;
                assetManagementADOrganizationalUnit.CreatedDate = DateTime.Now;
            }
            else
            {
                assetManagementADOrganizationalUnit.ChangedBy = currentUserString;
                assetManagementADOrganizationalUnit.ChangedDate = DateTime.Now;
            }

            // Only a null Ou is replaced; an empty string stays as it is. Name has already passed
            // the check above, so a unit named corp with a null Ou is stored with Ou corp.
            if (assetManagementADOrganizationalUnit.Ou == null)
            {
                assetManagementADOrganizationalUnit.Ou = assetManagementADOrganizationalUnit.Name ?? "";
            }

            // The unit is saved before its children because the children are linked through the
            // unit's I3D. The check below shows that a positive key is expected from this save.
            var savedOrganizationalUnit = await Session.GetGenericDAO<AssetManagementADOrganizationalUnit>()
                .SaveOrUpdate(assetManagementADOrganizationalUnit, flush);

            // Children are processed only when the save gave a positive key and the caller
            // attached a save filter. Otherwise the unit is returned with no child objects
            // written.
            if (savedOrganizationalUnit != null
                && savedOrganizationalUnit.I3D > 0
                && assetManagementADOrganizationalUnit.AssetManagementADSaveFilter != null)
            {
                // The child helpers copy OrganizationalUnitI3D from the filter onto every object,
                // so the key is set on the filter first. The property is then replaced by the
                // returned filter, which holds the entities as stored.
                savedOrganizationalUnit.AssetManagementADSaveFilter.OrganizationalUnitI3D = savedOrganizationalUnit.I3D;
                savedOrganizationalUnit.AssetManagementADSaveFilter = await SaveAssetManagementADOrganizationalUnitStructure(
                    assetManagementADOrganizationalUnit.AssetManagementADSaveFilter, currentUser, flush);
            }

            return savedOrganizationalUnit;
        }

        /// <summary>
        /// Links a device to the AD computer records of its customer whose Cn equals the device's
        /// ShortName, by setting their DeviceI3D. Returns an error result in three cases: the
        /// device is null or has no CustomerI3D, no record matches, or the matching records carry
        /// different Objectguid values. Several records with the same Objectguid are all linked.
        /// Each change is saved with flush set to true.
        /// </summary>
        public async Task<Result> SaveOrUpdateComputerDetailDeviceI3D(AssetManagementDevice device)
        {
            if (device?.CustomerI3D == null)
            {
                return Result.AsError("No customer set");
            }

            // The device's existing links are cleared and saved before any check below, so an
            // error return still leaves the device with no linked AD computer.
            IList<AssetManagementADComputer> adComputers = await Session.GetGenericDAO<AssetManagementADComputer>().GetList(x => x.DeviceI3D == device.I3D);

            foreach (AssetManagementADComputer adComputer in adComputers)
            {
                adComputer.DeviceI3D = null; // Reset all DeviceI3D links, so that this filter below works
                await Session.GetGenericDAO<AssetManagementADComputer>().SaveOrUpdate(adComputer, true);
            }

            // Matches by customer and by exact Cn against ShortName. A device PC01 of customer 7
            // matches only records of customer 7 whose Cn is PC01.
            IList<AssetManagementADComputer> adComputerToDeviceI3D = await Session.GetGenericDAO<AssetManagementADComputer>().GetList(x => x.CustomerI3D == device.CustomerI3D && x.Cn == device.ShortName);

            if (adComputerToDeviceI3D.Count < 1)
            {
                return Result.AsError("Es wurden keine Activ Directory Einträge gefunden");
            }

            // Any one record can serve as the reference for the Objectguid comparison, since all
            // of them must equal it.
            AssetManagementADComputer fristAdComputer = adComputerToDeviceI3D.FirstOrDefault();

            // Two records with Objectguid G and G pass, and both get linked. Records with G and H
            // fail, and none is linked.
            if (adComputerToDeviceI3D.Count > 1 && !adComputerToDeviceI3D.All(x => x.Objectguid == fristAdComputer.Objectguid))
            {
                return Result.AsError("Es wurden mehr als einen Activ Directory Eintrag gefunden");
            }

            foreach (AssetManagementADComputer adComputer in adComputerToDeviceI3D)
            {
                adComputer.DeviceI3D = device.I3D;
                await Session.GetGenericDAO<AssetManagementADComputer>().SaveOrUpdate(adComputer, true);
            }

            return Result.AsSuccess();
        }

        /// <summary>
        /// Saves the object lists of a save filter according to its Type and returns a new filter
        /// that holds only the lists of stored entities. A single type saves just its own list. All
        /// saves every non-empty list in a fixed order: domains, computers, contacts, foreign
        /// security principals, groups, inetOrgPersons, users, volumes. A null filter or an
        /// unhandled Type returns null. Every helper copies the input filter's
        /// OrganizationalUnitI3D and CustomerI3D onto each object, so those two values decide where
        /// the objects end up.
        /// </summary>
        public async Task<AssetManagementADSaveFilter> SaveAssetManagementADOrganizationalUnitStructure(
            AssetManagementADSaveFilter assetManagementADSaveFilter,
            AppUser currentUser,
            bool flush)
        {
            AssetManagementADSaveFilter returnADSaveFilter = null;
            if (assetManagementADSaveFilter != null)
            {
                // A fresh filter collects the results; the input filter's list properties are read
                // but not reassigned.
                returnADSaveFilter = new AssetManagementADSaveFilter();
                switch (assetManagementADSaveFilter.Type)
                {
                    case ADTypes.BuiltInDomain:
                        if (assetManagementADSaveFilter.BuiltInDomains?.Count > 0)
                            await SaveOrUpdateBuiltInDomainDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        break;

                    case ADTypes.Computer:
                        // Saving computers also tries to link each one to a device, which issues
                        // further queries and saves per computer.
                        if (assetManagementADSaveFilter.Computers?.Count > 0)
                            await SaveOrUpdateComputerDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        break;

                    case ADTypes.Contact:
                        if (assetManagementADSaveFilter.Contacts?.Count > 0)
                            await SaveOrUpdateContactDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        break;

                    case ADTypes.ForeignSecurityPrincipal:
                        if (assetManagementADSaveFilter.ForeignSecurityPrincipals?.Count > 0)
                            await SaveOrUpdateForeignSecurityPrincipalDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        break;

                    case ADTypes.Group:
                        if (assetManagementADSaveFilter.Groups?.Count > 0)
                            await SaveOrUpdateGroupDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        break;

                    case ADTypes.InetOrgPerson:
                        if (assetManagementADSaveFilter.InetOrgPersons?.Count > 0)
                            await SaveOrUpdateInetOrgPersonDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        break;

                    case ADTypes.User:
                        if (assetManagementADSaveFilter.Users?.Count > 0)
                            await SaveOrUpdateUserDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        break;

                    case ADTypes.Volume:
                        if (assetManagementADSaveFilter.Volumes?.Count > 0)
                            await SaveOrUpdateVolumeDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        break;

                    // Each list is checked on its own, so a filter may carry any mix of object
                    // types, and every non-empty list is saved.
                    case ADTypes.All:
                        if (assetManagementADSaveFilter.BuiltInDomains?.Count > 0)
                            await SaveOrUpdateBuiltInDomainDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        if (assetManagementADSaveFilter.Computers?.Count > 0)
                            await SaveOrUpdateComputerDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        if (assetManagementADSaveFilter.Contacts?.Count > 0)
                            await SaveOrUpdateContactDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        if (assetManagementADSaveFilter.ForeignSecurityPrincipals?.Count > 0)
                            await SaveOrUpdateForeignSecurityPrincipalDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        if (assetManagementADSaveFilter.Groups?.Count > 0)
                            await SaveOrUpdateGroupDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        if (assetManagementADSaveFilter.InetOrgPersons?.Count > 0)
                            await SaveOrUpdateInetOrgPersonDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        if (assetManagementADSaveFilter.Users?.Count > 0)
                            await SaveOrUpdateUserDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        if (assetManagementADSaveFilter.Volumes?.Count > 0)
                            await SaveOrUpdateVolumeDetails(assetManagementADSaveFilter, flush, returnADSaveFilter);
                        break;

                    default:
                        // Discards the result object created above, so the caller gets null for a
                        // Type this switch does not handle.
                        returnADSaveFilter = null;
                        break;
                }
            }
            return returnADSaveFilter;
        }

        #endregion Save and Update

        #region Delete

        /// <summary>
        /// Deletes every unit that matches the filter and reports success once Delete returns. A
        /// null filter, or one with no field set, builds a predicate that matches every unit.
        /// </summary>
        public async Task<Result> DeleteAssetManagementADOrganizationalUnitByFilter(AssetManagementADOrganizationalUnitFilter filter)
        {
            await Session.GetGenericDAO<AssetManagementADOrganizationalUnit>().Delete(CreateADOrganizationalUnitFilterExpression(filter));
            return Result.AsSuccess();
        }

        #endregion Delete

        #region ExpressionBuilder

        /// <summary>
        /// Builds the delete predicate. It starts from x =&gt; true and adds one equality condition
        /// through the And extension for each field that is set. I3D, ParentI3D and CustomerI3D
        /// count as set when positive, CustomerSiteI3D when it is not null, and a string when it is
        /// not null, empty or whitespace. A filter with CustomerI3D 5 and Name Sales amounts to
        /// CustomerI3D == 5 and Name == Sales.
        /// </summary>
        private Expression<Func<AssetManagementADOrganizationalUnit, bool>> CreateADOrganizationalUnitFilterExpression(AssetManagementADOrganizationalUnitFilter filter)
        {
            Expression<Func<AssetManagementADOrganizationalUnit, bool>> predicate = x => true;

            if (filter == null)
            {
                return predicate;
            }

            if (filter.I3D > 0)
            {
                predicate = predicate.And(x => x.I3D == filter.I3D);
            }

            // The null check comes before .Value. A ParentI3D of zero or below adds no condition,
            // so this predicate cannot single out top-level units whose parent is null.
            if (filter.ParentI3D != null && filter.ParentI3D > 0)
            {
                predicate = predicate.And(x => x.ParentI3D == filter.ParentI3D.Value);
            }

            if (filter.CustomerI3D > 0)
            {
                predicate = predicate.And(x => x.CustomerI3D == filter.CustomerI3D);
            }

            // Unlike the numeric keys above, any non-null site key adds a condition, including 0
            // or a negative value.
            if (filter.CustomerSiteI3D != null)
            {
                predicate = predicate.And(x => x.CustomerSiteI3D == filter.CustomerSiteI3D);
            }

            // Whitespace-only strings are skipped like empty ones here, whereas the Get methods
            // skip only null or empty strings.
            if (!string.IsNullOrWhiteSpace(filter.Ou))
            {
                predicate = predicate.And(x => x.Ou == filter.Ou);
            }

            if (!string.IsNullOrWhiteSpace(filter.DistinguishedName))
            {
                predicate = predicate.And(x => x.DistinguishedName == filter.DistinguishedName);
            }

            if (!string.IsNullOrWhiteSpace(filter.Name))
            {
                predicate = predicate.And(x => x.Name == filter.Name);
            }

            if (!string.IsNullOrWhiteSpace(filter.Objectguid))
            {
                predicate = predicate.And(x => x.Objectguid == filter.Objectguid);
            }

            return predicate;
        }

        #endregion ExpressionBuilder

        #region helper

        /// <summary>
        /// Saves the built-in domain objects of the input filter and adds each stored entity to
        /// returnADSaveFilter.BuiltInDomains. An item with an I3D above zero is saved as given.
        /// Otherwise a stored row with the same Objectguid is looked up, inside the filter's unit
        /// when OrganizationalUnitI3D is positive and in any unit when it is not. A found row
        /// receives the incoming attribute values and keeps its own key; with no match, the
        /// incoming item is inserted.
        /// </summary>
        private async Task SaveOrUpdateBuiltInDomainDetails(AssetManagementADSaveFilter assetManagementADSaveFilter, bool flush, AssetManagementADSaveFilter returnADSaveFilter)
        {
            returnADSaveFilter.BuiltInDomains = new List<AssetManagementADBuiltInDomain>();
            foreach (var addBuilInDomain in assetManagementADSaveFilter.BuiltInDomains)
            {
                AssetManagementADBuiltInDomain assetManagementADBuiltInDomain = null;
                if (addBuilInDomain.I3D > 0)
                {
                    assetManagementADBuiltInDomain = addBuilInDomain;
                }
                else
                {
                    // The lookup has no customer condition. Without a positive unit key, a row
                    // with the same Objectguid from any customer can be matched, and it then gets
                    // this filter's unit and customer below. FirstOrDefaultAsync takes one row
                    // when several match.
                    assetManagementADBuiltInDomain = await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().Query()
                        .Where(f => f.Objectguid == addBuilInDomain.Objectguid &&
                          (assetManagementADSaveFilter.OrganizationalUnitI3D == null
                          || (assetManagementADSaveFilter.OrganizationalUnitI3D != null && assetManagementADSaveFilter.OrganizationalUnitI3D.Value <= 0)
                          || f.OrganizationalUnitI3D == assetManagementADSaveFilter.OrganizationalUnitI3D.Value))
                        .FirstOrDefaultAsync();

                    if (assetManagementADBuiltInDomain == null)
                    {
                        assetManagementADBuiltInDomain = addBuilInDomain;
                    }
                    else
                    {
                        // Copies the directory attributes field by field. Fields outside this list
                        // keep their stored values, so any new attribute on the entity must be
                        // added here to be updated.
                        assetManagementADBuiltInDomain.Adspath = addBuilInDomain.Adspath;
                        assetManagementADBuiltInDomain.Cn = addBuilInDomain.Cn;
                        assetManagementADBuiltInDomain.Creationtime = addBuilInDomain.Creationtime;
                        assetManagementADBuiltInDomain.Distinguishedname = addBuilInDomain.Distinguishedname;
                        assetManagementADBuiltInDomain.Forcelogoff = addBuilInDomain.Forcelogoff;
                        assetManagementADBuiltInDomain.Instancetype = addBuilInDomain.Instancetype;
                        assetManagementADBuiltInDomain.Iscriticalsystemobject = addBuilInDomain.Iscriticalsystemobject;
                        assetManagementADBuiltInDomain.Lockoutduration = addBuilInDomain.Lockoutduration;
                        assetManagementADBuiltInDomain.Lockoutobservationwindow = addBuilInDomain.Lockoutobservationwindow;
                        assetManagementADBuiltInDomain.Lockoutthreshold = addBuilInDomain.Lockoutthreshold;
                        assetManagementADBuiltInDomain.Maxpwdage = addBuilInDomain.Maxpwdage;
                        assetManagementADBuiltInDomain.Minpwdage = addBuilInDomain.Minpwdage;
                        assetManagementADBuiltInDomain.Minpwdlength = addBuilInDomain.Minpwdlength;
                        assetManagementADBuiltInDomain.Modifiedcount = addBuilInDomain.Modifiedcount;
                        assetManagementADBuiltInDomain.Modifiedcountatlastprom = addBuilInDomain.Modifiedcountatlastprom;
                        assetManagementADBuiltInDomain.Name = addBuilInDomain.Name;
                        assetManagementADBuiltInDomain.Nextrid = addBuilInDomain.Nextrid;
                        assetManagementADBuiltInDomain.Objectcategory = addBuilInDomain.Objectcategory;
                        assetManagementADBuiltInDomain.Objectclass = addBuilInDomain.Objectclass;
                        assetManagementADBuiltInDomain.Objectguid = addBuilInDomain.Objectguid;
                        assetManagementADBuiltInDomain.Objectsid = addBuilInDomain.Objectsid;
                        assetManagementADBuiltInDomain.Pwdhistorylength = addBuilInDomain.Pwdhistorylength;
                        assetManagementADBuiltInDomain.Pwdproperties = addBuilInDomain.Pwdproperties;
                        assetManagementADBuiltInDomain.Showinadvancedviewonly = addBuilInDomain.Showinadvancedviewonly;
                        assetManagementADBuiltInDomain.Systemflags = addBuilInDomain.Systemflags;
                        assetManagementADBuiltInDomain.Uascompat = addBuilInDomain.Uascompat;
                        assetManagementADBuiltInDomain.Usnchanged = addBuilInDomain.Usnchanged;
                        assetManagementADBuiltInDomain.Usncreated = addBuilInDomain.Usncreated;
                        assetManagementADBuiltInDomain.Whenchanged = addBuilInDomain.Whenchanged;
                        assetManagementADBuiltInDomain.Whencreated = addBuilInDomain.Whencreated;
                    }
                }
                // Applied on every path, including items passed in with a key, so the filter's
                // unit and customer replace whatever the item carried.
                assetManagementADBuiltInDomain.OrganizationalUnitI3D = assetManagementADSaveFilter.OrganizationalUnitI3D;
                assetManagementADBuiltInDomain.CustomerI3D = assetManagementADSaveFilter.CustomerI3D;
                // The entity returned by the DAO, not the input object, is what the caller finds
                // in the result list.
                returnADSaveFilter.BuiltInDomains.Add(await Session.GetGenericDAO<AssetManagementADBuiltInDomain>().SaveOrUpdate(assetManagementADBuiltInDomain, flush));
            }
        }

        /// <summary>
        /// Saves AD computers with the same Objectguid lookup as the other helpers, then tries to
        /// link each saved computer to a device. The link is cleared before the save. It is set
        /// again only when exactly one device returned by GetAllDevicesByShortName for the
        /// computer's Cn belongs to the computer's customer; with no such device or several, the
        /// computer stays unlinked.
        /// </summary>
        private async Task SaveOrUpdateComputerDetails(AssetManagementADSaveFilter assetManagementADSaveFilter, bool flush, AssetManagementADSaveFilter returnADSaveFilter)
        {
            returnADSaveFilter.Computers = new List<AssetManagementADComputer>();
            foreach (var adSaveComputer in assetManagementADSaveFilter.Computers)
            {
                {
                    AssetManagementADComputer saveComputer = null;
                    if (adSaveComputer.I3D > 0)
                    {
                        saveComputer = adSaveComputer;
                    }
                    else
                    {
                        saveComputer = await Session.GetGenericDAO<AssetManagementADComputer>().Query()
                            .Where(f => f.Objectguid == adSaveComputer.Objectguid &&
                              (assetManagementADSaveFilter.OrganizationalUnitI3D == null
                              || (assetManagementADSaveFilter.OrganizationalUnitI3D != null && assetManagementADSaveFilter.OrganizationalUnitI3D.Value <= 0)
                              || f.OrganizationalUnitI3D == assetManagementADSaveFilter.OrganizationalUnitI3D.Value))
                            .FirstOrDefaultAsync();

                        if (saveComputer == null)
                        {
                            saveComputer = adSaveComputer;
                        }
                        else
                        {
                            // Cn is among the copied attributes, and the device lookup below is
                            // keyed by it.
                            saveComputer.Accountexpires = adSaveComputer.Accountexpires;
                            saveComputer.Cn = adSaveComputer.Cn;
                            saveComputer.Countrycode = adSaveComputer.Countrycode;
                            saveComputer.Displayname = adSaveComputer.Displayname;
                            saveComputer.DistinguishedName = adSaveComputer.DistinguishedName;
                            saveComputer.Dnshostname = adSaveComputer.Dnshostname;
                            saveComputer.Lastlogontimestamp = adSaveComputer.Lastlogontimestamp;
                            saveComputer.Localpolicyflags = adSaveComputer.Localpolicyflags;
                            saveComputer.Memberof = adSaveComputer.Memberof;
                            saveComputer.Name = adSaveComputer.Name;
                            saveComputer.Objectguid = adSaveComputer.Objectguid;
                            saveComputer.Objectsid = adSaveComputer.Objectsid;
                            saveComputer.Operatingsystem = adSaveComputer.Operatingsystem;
                            saveComputer.Operatingsystemservicepack = adSaveComputer.Operatingsystemservicepack;
                            saveComputer.Operatingsystemversion = adSaveComputer.Operatingsystemversion;
                            saveComputer.Pwdlastset = adSaveComputer.Pwdlastset;
                            saveComputer.Primarygroupid = adSaveComputer.Primarygroupid;
                            saveComputer.Samaccountname = adSaveComputer.Samaccountname;
                            saveComputer.Serviceprincipalname = adSaveComputer.Serviceprincipalname;
                            saveComputer.Useraccountcontrol = adSaveComputer.Useraccountcontrol;
                            saveComputer.Usnchanged = adSaveComputer.Usnchanged;
                            saveComputer.Usncreated = adSaveComputer.Usncreated;
                            saveComputer.WhenChanged = adSaveComputer.WhenChanged;
                            saveComputer.WhenCreated = adSaveComputer.WhenCreated;
                        }
                    }
                    saveComputer.OrganizationalUnitI3D = assetManagementADSaveFilter.OrganizationalUnitI3D;
                    saveComputer.CustomerI3D = assetManagementADSaveFilter.CustomerI3D;
                    // Cleared on every save, so a link survives only if the device lookup below
                    // sets it again.
                    saveComputer.DeviceI3D = null;
                    returnADSaveFilter.Computers.Add(await Session.GetGenericDAO<AssetManagementADComputer>().SaveOrUpdate(saveComputer, flush));

                    // A new device business object is built for each computer, using this Session.
                    var deviceBL = new AssetManagementDeviceBL(Session);
                    var assetDevices = await deviceBL.GetAllDevicesByShortName(saveComputer.Cn);

                    // Devices are narrowed to the computer's customer, and Count() on that
                    // filtered sequence decides whether there is a single device.
                    var assetDevice = assetDevices?.Where(x => x.CustomerI3D == saveComputer.CustomerI3D);
                    if (assetDevice?.Count() == 1)
                    {
                        // Links through the public method, which flushes its own saves whatever
                        // the flush argument is. Its returned Result is discarded, so an error
                        // there does not stop the remaining computers.
                        await this.SaveOrUpdateComputerDetailDeviceI3D(assetDevice.FirstOrDefault());
                    }
                }
            }
        }

        /// <summary>
        /// Saves AD contacts into returnADSaveFilter.Contacts with the same pattern as built-in
        /// domains. A positive I3D saves the item directly. Otherwise a row with the same
        /// Objectguid, inside the filter's unit when that key is positive, is updated in place, or
        /// the item is inserted.
        /// </summary>
        private async Task SaveOrUpdateContactDetails(AssetManagementADSaveFilter assetManagementADSaveFilter, bool flush, AssetManagementADSaveFilter returnADSaveFilter)
        {
            returnADSaveFilter.Contacts = new List<AssetManagementADContact>();
            foreach (var adContact in assetManagementADSaveFilter.Contacts)
            {
                AssetManagementADContact assetManagementADContact = null;
                if (adContact.I3D > 0)
                {
                    assetManagementADContact = adContact;
                }
                else
                {
                    assetManagementADContact = await Session.GetGenericDAO<AssetManagementADContact>().Query()
                        .Where(f => f.Objectguid == adContact.Objectguid &&
                          (assetManagementADSaveFilter.OrganizationalUnitI3D == null
                          || (assetManagementADSaveFilter.OrganizationalUnitI3D != null && assetManagementADSaveFilter.OrganizationalUnitI3D.Value <= 0)
                          || f.OrganizationalUnitI3D == assetManagementADSaveFilter.OrganizationalUnitI3D.Value))
                        .FirstOrDefaultAsync();

                    if (assetManagementADContact == null)
                    {
                        assetManagementADContact = adContact;
                    }
                    else
                    {
                        // Only these contact attributes are refreshed on a matched row; its key
                        // stays the same.
                        assetManagementADContact.Cn = adContact.Cn;
                        assetManagementADContact.Displayname = adContact.Displayname;
                        assetManagementADContact.Distinguishedname = adContact.Distinguishedname;
                        assetManagementADContact.Email = adContact.Email;
                        assetManagementADContact.Memberof = adContact.Memberof;
                        assetManagementADContact.Name = adContact.Name;
                        assetManagementADContact.Objectcategory = adContact.Objectcategory;
                        assetManagementADContact.Objectclass = adContact.Objectclass;
                        assetManagementADContact.Objectguid = adContact.Objectguid;
                        assetManagementADContact.Objectsid = adContact.Objectsid;
                        assetManagementADContact.Samaccountname = adContact.Samaccountname;
                        assetManagementADContact.Usnchanged = adContact.Usnchanged;
                        assetManagementADContact.Usncreated = adContact.Usncreated;
                        assetManagementADContact.Whenchanged = adContact.Whenchanged;
                        assetManagementADContact.Whencreated = adContact.Whencreated;
                    }
                }
                // The unit and customer come from the filter on all three paths.
                assetManagementADContact.OrganizationalUnitI3D = assetManagementADSaveFilter.OrganizationalUnitI3D;
                assetManagementADContact.CustomerI3D = assetManagementADSaveFilter.CustomerI3D;
                returnADSaveFilter.Contacts.Add(await Session.GetGenericDAO<AssetManagementADContact>().SaveOrUpdate(assetManagementADContact, flush));
            }
        }

        /// <summary>
        /// Saves foreign security principals into returnADSaveFilter.ForeignSecurityPrincipals.
        /// Unsaved items are matched to stored rows by Objectguid, limited to the filter's unit
        /// only when that key is positive.
        /// </summary>
        private async Task SaveOrUpdateForeignSecurityPrincipalDetails(AssetManagementADSaveFilter assetManagementADSaveFilter, bool flush, AssetManagementADSaveFilter returnADSaveFilter)
        {
            returnADSaveFilter.ForeignSecurityPrincipals = new List<AssetManagementADForeignSecurityPrincipal>();
            foreach (var adForeignSecurityPrincipal in assetManagementADSaveFilter.ForeignSecurityPrincipals)
            {
                AssetManagementADForeignSecurityPrincipal assetManagementADForeignSecurityPrincipal = null;
                if (adForeignSecurityPrincipal.I3D > 0)
                {
                    assetManagementADForeignSecurityPrincipal = adForeignSecurityPrincipal;
                }
                else
                {
                    assetManagementADForeignSecurityPrincipal = await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().Query()
                        .Where(f => f.Objectguid == adForeignSecurityPrincipal.Objectguid &&
                          (assetManagementADSaveFilter.OrganizationalUnitI3D == null
                          || (assetManagementADSaveFilter.OrganizationalUnitI3D != null && assetManagementADSaveFilter.OrganizationalUnitI3D.Value <= 0)
                          || f.OrganizationalUnitI3D == assetManagementADSaveFilter.OrganizationalUnitI3D.Value))
                        .FirstOrDefaultAsync();

                    if (assetManagementADForeignSecurityPrincipal == null)
                    {
                        assetManagementADForeignSecurityPrincipal = adForeignSecurityPrincipal;
                    }
                    else
                    {
                        // Refreshes the matched row's attributes from the item. The row's key, and
                        // the unit and customer keys set below, are not taken from these fields.
                        assetManagementADForeignSecurityPrincipal.Cn = adForeignSecurityPrincipal.Cn;
                        assetManagementADForeignSecurityPrincipal.Description = adForeignSecurityPrincipal.Description;
                        assetManagementADForeignSecurityPrincipal.Distinguishedname = adForeignSecurityPrincipal.Distinguishedname;
                        assetManagementADForeignSecurityPrincipal.Instancetype = adForeignSecurityPrincipal.Instancetype;
                        assetManagementADForeignSecurityPrincipal.Iscriticalsystemobject = adForeignSecurityPrincipal.Iscriticalsystemobject;
                        assetManagementADForeignSecurityPrincipal.Name = adForeignSecurityPrincipal.Name;
                        assetManagementADForeignSecurityPrincipal.Objectcategory = adForeignSecurityPrincipal.Objectcategory;
                        assetManagementADForeignSecurityPrincipal.Objectclass = adForeignSecurityPrincipal.Objectclass;
                        assetManagementADForeignSecurityPrincipal.Objectguid = adForeignSecurityPrincipal.Objectguid;
                        assetManagementADForeignSecurityPrincipal.Showinadvancedviewonly = adForeignSecurityPrincipal.Showinadvancedviewonly;
                        assetManagementADForeignSecurityPrincipal.Systemflags = adForeignSecurityPrincipal.Systemflags;
                        assetManagementADForeignSecurityPrincipal.Usnchanged = adForeignSecurityPrincipal.Usnchanged;
                        assetManagementADForeignSecurityPrincipal.Usncreated = adForeignSecurityPrincipal.Usncreated;
                        assetManagementADForeignSecurityPrincipal.Whenchanged = adForeignSecurityPrincipal.Whenchanged;
                        assetManagementADForeignSecurityPrincipal.Whencreated = adForeignSecurityPrincipal.Whencreated;
                    }
                }
                assetManagementADForeignSecurityPrincipal.OrganizationalUnitI3D = assetManagementADSaveFilter.OrganizationalUnitI3D;
                assetManagementADForeignSecurityPrincipal.CustomerI3D = assetManagementADSaveFilter.CustomerI3D;
                returnADSaveFilter.ForeignSecurityPrincipals.Add(await Session.GetGenericDAO<AssetManagementADForeignSecurityPrincipal>().SaveOrUpdate(assetManagementADForeignSecurityPrincipal, flush));
            }
        }

        /// <summary>
        /// Saves AD groups through AssetManagementADGroupBL rather than the generic DAO. Unsaved
        /// groups are matched by Objectsid within a customer instead of by Objectguid, so the
        /// lookup does not depend on the unit. The group business object's own save method stores
        /// each group.
        /// </summary>
        private async Task SaveOrUpdateGroupDetails(AssetManagementADSaveFilter assetManagementADSaveFilter, bool flush, AssetManagementADSaveFilter returnADSaveFilter)
        {
            var groupBL = new AssetManagementADGroupBL(Session);
            returnADSaveFilter.Groups = new List<AssetManagementADGroup>();
            foreach (var adGroup in assetManagementADSaveFilter.Groups)
            {
                AssetManagementADGroup assetManagementADGroup = null;
                if (adGroup.I3D > 0)
                {
                    assetManagementADGroup = adGroup;
                }
                else
                {
                    // A group without a customer key takes the filter's key before the lookup, so
                    // the search is limited to one customer. This also changes the incoming item
                    // itself.
                    if (adGroup.CustomerI3D == null || adGroup.CustomerI3D == 0)
                    {
                        adGroup.CustomerI3D = assetManagementADSaveFilter.CustomerI3D;
                    }

                    // The cast needs CustomerI3D to hold a value at this point.
                    assetManagementADGroup = await groupBL.GetAssetManagementADGroupByObjectSid(adGroup.Objectsid, (int)adGroup.CustomerI3D);

                    if (assetManagementADGroup == null)
                    {
                        assetManagementADGroup = adGroup;
                    }
                    else
                    {
                        assetManagementADGroup.GroupName = adGroup.GroupName;
                        assetManagementADGroup.DistinguishedName = adGroup.DistinguishedName;
                        assetManagementADGroup.MemberOf = adGroup.MemberOf;
                        assetManagementADGroup.SamAccountName = adGroup.SamAccountName;
                        assetManagementADGroup.Cn = adGroup.Cn;
                        assetManagementADGroup.Objectguid = adGroup.Objectguid;
                        assetManagementADGroup.Objectsid = adGroup.Objectsid;
                        assetManagementADGroup.Usnchanged = adGroup.Usnchanged;
                        assetManagementADGroup.Usncreated = adGroup.Usncreated;
                        assetManagementADGroup.Whenchanged = adGroup.Whenchanged;
                        assetManagementADGroup.Whencreated = adGroup.Whencreated;
                    }
                }
                // After the lookup, the filter's customer is applied again, replacing what the
                // item or the matched row carried.
                assetManagementADGroup.OrganizationalUnitI3D = assetManagementADSaveFilter.OrganizationalUnitI3D;
                assetManagementADGroup.CustomerI3D = assetManagementADSaveFilter.CustomerI3D;
                returnADSaveFilter.Groups.Add(await groupBL.SaveAssetManagementADGroup(assetManagementADGroup, flush));
            }
        }

        /// <summary>
        /// Saves inetOrgPerson objects into returnADSaveFilter.InetOrgPersons, using the same
        /// Objectguid lookup as the built-in domain helper.
        /// </summary>
        private async Task SaveOrUpdateInetOrgPersonDetails(AssetManagementADSaveFilter assetManagementADSaveFilter, bool flush, AssetManagementADSaveFilter returnADSaveFilter)
        {
            returnADSaveFilter.InetOrgPersons = new List<AssetManagementADInetOrgPerson>();
            foreach (var inetOrgPerson in assetManagementADSaveFilter.InetOrgPersons)
            {
                AssetManagementADInetOrgPerson assetManagementADInetOrgPerson = null;
                if (inetOrgPerson.I3D > 0)
                {
                    assetManagementADInetOrgPerson = inetOrgPerson;
                }
                else
                {
                    assetManagementADInetOrgPerson = await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().Query()
                        .Where(f => f.Objectguid == inetOrgPerson.Objectguid &&
                          (assetManagementADSaveFilter.OrganizationalUnitI3D == null
                          || (assetManagementADSaveFilter.OrganizationalUnitI3D != null && assetManagementADSaveFilter.OrganizationalUnitI3D.Value <= 0)
                          || f.OrganizationalUnitI3D == assetManagementADSaveFilter.OrganizationalUnitI3D.Value))
                        .FirstOrDefaultAsync();

                    if (assetManagementADInetOrgPerson == null)
                    {
                        assetManagementADInetOrgPerson = inetOrgPerson;
                    }
                    else
                    {
                        // A matched row receives these attributes from the item, including
                        // Objectguid, which already equals the item's value after the match.
                        assetManagementADInetOrgPerson.Memberof = inetOrgPerson.Memberof;
                        assetManagementADInetOrgPerson.Accountexpires = inetOrgPerson.Accountexpires;
                        assetManagementADInetOrgPerson.Badpasswordtime = inetOrgPerson.Badpasswordtime;
                        assetManagementADInetOrgPerson.Lockouttime = inetOrgPerson.Lockouttime;
                        assetManagementADInetOrgPerson.Mail = inetOrgPerson.Mail;
                        assetManagementADInetOrgPerson.Objectguid = inetOrgPerson.Objectguid;
                        assetManagementADInetOrgPerson.Pwdlastset = inetOrgPerson.Pwdlastset;
                        assetManagementADInetOrgPerson.Usnchanged = inetOrgPerson.Usnchanged;
                        assetManagementADInetOrgPerson.Usncreated = inetOrgPerson.Usncreated;
                        assetManagementADInetOrgPerson.Adspath = inetOrgPerson.Adspath;
                        assetManagementADInetOrgPerson.Badpwdcount = inetOrgPerson.Badpwdcount;
                        assetManagementADInetOrgPerson.Cn = inetOrgPerson.Cn;
                        assetManagementADInetOrgPerson.Codepage = inetOrgPerson.Codepage;
                        assetManagementADInetOrgPerson.Countrycode = inetOrgPerson.Countrycode;
                        assetManagementADInetOrgPerson.Description = inetOrgPerson.Description;
                        assetManagementADInetOrgPerson.Displayname = inetOrgPerson.Displayname;
                        assetManagementADInetOrgPerson.Distinguishedname = inetOrgPerson.Distinguishedname;
                        assetManagementADInetOrgPerson.Instancetype = inetOrgPerson.Instancetype;
                        assetManagementADInetOrgPerson.Iscriticalsystemobject = inetOrgPerson.Iscriticalsystemobject;
                        assetManagementADInetOrgPerson.Msexchalobjectversion = inetOrgPerson.Msexchalobjectversion;
                        assetManagementADInetOrgPerson.Name = inetOrgPerson.Name;
                        assetManagementADInetOrgPerson.Objectcategory = inetOrgPerson.Objectcategory;
                        assetManagementADInetOrgPerson.Objectclass = inetOrgPerson.Objectclass;
                        assetManagementADInetOrgPerson.Objectsid = inetOrgPerson.Objectsid;
                        assetManagementADInetOrgPerson.Primarygroupid = inetOrgPerson.Primarygroupid;
                        assetManagementADInetOrgPerson.Samaccounttype = inetOrgPerson.Samaccounttype;
                        assetManagementADInetOrgPerson.Useraccountcontrol = inetOrgPerson.Useraccountcontrol;
                        assetManagementADInetOrgPerson.Whenchanged = inetOrgPerson.Whenchanged;
                        assetManagementADInetOrgPerson.Whencreated = inetOrgPerson.Whencreated;
                        assetManagementADInetOrgPerson.Samaccountname = inetOrgPerson.Samaccountname;
                    }
                }
                assetManagementADInetOrgPerson.OrganizationalUnitI3D = assetManagementADSaveFilter.OrganizationalUnitI3D;
                assetManagementADInetOrgPerson.CustomerI3D = assetManagementADSaveFilter.CustomerI3D;
                returnADSaveFilter.InetOrgPersons.Add(await Session.GetGenericDAO<AssetManagementADInetOrgPerson>().SaveOrUpdate(assetManagementADInetOrgPerson, flush));
            }
        }

        /// <summary>
        /// Saves AD users through AssetManagementADUserBL. Unsaved users are matched by Objectsid
        /// and the filter's CustomerI3D, without regard to the unit. A match is updated from the
        /// item; otherwise the item is inserted. Description and FirstName are assigned after the
        /// branch, so they apply on every path, including matched rows whose attribute list above
        /// leaves them out.
        /// </summary>
        private async Task SaveOrUpdateUserDetails(AssetManagementADSaveFilter assetManagementADSaveFilter, bool flush, AssetManagementADSaveFilter returnADSaveFilter)
        {
            var userBL = new AssetManagementADUserBL(Session);
            returnADSaveFilter.Users = new List<AssetManagementADUser>();
            foreach (var adUser in assetManagementADSaveFilter.Users)
            {
                AssetManagementADUser assetManagementADUser = null;
                if (adUser.I3D > 0)
                {
                    assetManagementADUser = adUser;
                }
                else
                {
                    assetManagementADUser = await userBL.GetAssetManagementADUserByObjectSid(adUser.Objectsid, assetManagementADSaveFilter.CustomerI3D);

                    if (assetManagementADUser == null)
                    {
                        assetManagementADUser = adUser;
                    }
                    else
                    {
                        assetManagementADUser.EmailID = adUser.EmailID;
                        assetManagementADUser.Name = adUser.Name;
                        assetManagementADUser.Accountexpires = adUser.Accountexpires;
                        assetManagementADUser.Cn = adUser.Cn;
                        assetManagementADUser.Displayname = adUser.Displayname;
                        assetManagementADUser.Distinguishedname = adUser.Distinguishedname;
                        assetManagementADUser.Lastlogontimestamp = adUser.Lastlogontimestamp;
                        assetManagementADUser.Memberof = adUser.Memberof;
                        assetManagementADUser.Objectguid = adUser.Objectguid;
                        assetManagementADUser.Objectsid = adUser.Objectsid;
                        assetManagementADUser.Pwdlastset = adUser.Pwdlastset;
                        assetManagementADUser.Samaccountname = adUser.Samaccountname;
                        assetManagementADUser.Usnchanged = adUser.Usnchanged;
                        assetManagementADUser.Usncreated = adUser.Usncreated;
                        assetManagementADUser.PrivatePhoneNumber = adUser.PrivatePhoneNumber;
                        assetManagementADUser.MobilePhoneNumber = adUser.MobilePhoneNumber;
                        assetManagementADUser.PhoneNumber = adUser.PhoneNumber;
                        assetManagementADUser.Company = adUser.Company;
                        assetManagementADUser.Address = adUser.Address;
                        assetManagementADUser.Zip = adUser.Zip;
                        assetManagementADUser.City = adUser.City;
                        assetManagementADUser.FederalState = adUser.FederalState;
                        assetManagementADUser.Country = adUser.Country;
                        assetManagementADUser.Title = adUser.Title;
                        assetManagementADUser.IsAdministrator = adUser.IsAdministrator;
                        assetManagementADUser.UserAccountControl = adUser.UserAccountControl;
                        assetManagementADUser.WhenChanged = adUser.WhenChanged;
                        assetManagementADUser.WhenCreated = adUser.WhenCreated;
                    }
                }

                assetManagementADUser.OrganizationalUnitI3D = assetManagementADSaveFilter.OrganizationalUnitI3D;
                assetManagementADUser.CustomerI3D = assetManagementADSaveFilter.CustomerI3D;
                // Description is passed through Truncate with a limit of 255 to bound its length
                // before storage; a null description stays null.
                assetManagementADUser.Description = adUser.Description?.Truncate(255);
                assetManagementADUser.FirstName = adUser.FirstName;

                // The user business object performs the save, and its returned entity is what goes
                // into the result list.
                returnADSaveFilter.Users.Add(await userBL.SaveOrUpdateAssetManagementADUser(assetManagementADUser, flush));
            }
        }

        /// <summary>
        /// Saves volume objects into returnADSaveFilter.Volumes, using the Objectguid lookup shared
        /// by the helpers that work through the generic DAO.
        /// </summary>
        private async Task SaveOrUpdateVolumeDetails(AssetManagementADSaveFilter assetManagementADSaveFilter, bool flush, AssetManagementADSaveFilter returnADSaveFilter)
        {
            returnADSaveFilter.Volumes = new List<AssetManagementADVolume>();
            foreach (var adVolumne in assetManagementADSaveFilter.Volumes)
            {
                AssetManagementADVolume assetManagementADVolume = null;
                if (adVolumne.I3D > 0)
                {
                    assetManagementADVolume = adVolumne;
                }
                else
                {
                    assetManagementADVolume = await Session.GetGenericDAO<AssetManagementADVolume>().Query()
                        .Where(f => f.Objectguid == adVolumne.Objectguid &&
                          (assetManagementADSaveFilter.OrganizationalUnitI3D == null
                          || (assetManagementADSaveFilter.OrganizationalUnitI3D != null && assetManagementADSaveFilter.OrganizationalUnitI3D.Value <= 0)
                          || f.OrganizationalUnitI3D == assetManagementADSaveFilter.OrganizationalUnitI3D.Value))
                        .FirstOrDefaultAsync();

                    if (assetManagementADVolume == null)
                    {
                        assetManagementADVolume = adVolumne;
                    }
                    else
                    {
                        // The item's schema attributes replace those of the matched row, and the
                        // row keeps its own key.
                        assetManagementADVolume.Admindescription = adVolumne.Admindescription;
                        assetManagementADVolume.Admindisplayname = adVolumne.Admindisplayname;
                        assetManagementADVolume.Cn = adVolumne.Cn;
                        assetManagementADVolume.Defaulthidingvalue = adVolumne.Defaulthidingvalue;
                        assetManagementADVolume.Defaultsecuritydescriptor = adVolumne.Defaultsecuritydescriptor;
                        assetManagementADVolume.Distinguishedname = adVolumne.Distinguishedname;
                        assetManagementADVolume.Governsid = adVolumne.Governsid;
                        assetManagementADVolume.Instancetype = adVolumne.Instancetype;
                        assetManagementADVolume.Ldapdisplayname = adVolumne.Ldapdisplayname;
                        assetManagementADVolume.Name = adVolumne.Name;
                        assetManagementADVolume.Objectcategory = adVolumne.Objectcategory;
                        assetManagementADVolume.Objectclass = adVolumne.Objectclass;
                        assetManagementADVolume.Objectclasscategory = adVolumne.Objectclasscategory;
                        assetManagementADVolume.Objectguid = adVolumne.Objectguid;
                        assetManagementADVolume.Rdnattid = adVolumne.Rdnattid;
                        assetManagementADVolume.Schemaidguid = adVolumne.Schemaidguid;
                        assetManagementADVolume.Showinadvancedviewonly = adVolumne.Showinadvancedviewonly;
                        assetManagementADVolume.Subclassof = adVolumne.Subclassof;
                        assetManagementADVolume.Systemflags = adVolumne.Systemflags;
                        assetManagementADVolume.Systemmustcontain = adVolumne.Systemmustcontain;
                        assetManagementADVolume.Systemonly = adVolumne.Systemonly;
                        assetManagementADVolume.Systemposssuperiors = adVolumne.Systemposssuperiors;
                        assetManagementADVolume.Usnchanged = adVolumne.Usnchanged;
                        assetManagementADVolume.Usncreated = adVolumne.Usncreated;
                        assetManagementADVolume.Whenchanged = adVolumne.Whenchanged;
                        assetManagementADVolume.Whencreated = adVolumne.Whencreated;
                    }
                }
                assetManagementADVolume.OrganizationalUnitI3D = assetManagementADSaveFilter.OrganizationalUnitI3D;
                assetManagementADVolume.CustomerI3D = assetManagementADSaveFilter.CustomerI3D;
                // Each save uses the flush flag passed down from the structure save.
                returnADSaveFilter.Volumes.Add(await Session.GetGenericDAO<AssetManagementADVolume>().SaveOrUpdate(assetManagementADVolume, flush));
            }
        }

        #endregion helper
    }
}
