/*
 * Reads and saves asset-management devices and related views (logical drives, drive history,
 * crawler install logs) for a DAO session passed to the base class. Most methods build an
 * NHibernate-translatable predicate and pass it to a generic or device-specific DAO, so filtering
 * runs in the database. Two paths add per-device emergency-plan counts from EmergencyPlanBL, using
 * the device kind name held in DEVICES_KIND. Saving a device also runs LogDuplicatedDevices on the
 * stored entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.DAO;
using Bradefen.DAO.AssetManagement;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using NHibernate;
using NHibernate.Linq;
using ISession = NHibernate.ISession;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceBL : BaseBL
    {
        private const int BulkInClauseChunkSize = 1000;

        /// <summary>
        /// Kind name passed to EmergencyPlanBL so plan counts only cover plans attached to devices.
        /// It is resolved once per instance.
        /// </summary>
        private string DEVICES_KIND = CommonAssteManagementTypes.AssteManagementTypeName(CommonAssteManagementTypes.AssteManagementTypes.Device);

        public AssetManagementDeviceBL(DAOSession session)
            : base(session)
        {
        }

        public async Task<IList<AssetManagementLogicalDrivesOverview>> GetPartitionLevel1Overview()
        {
            return await Session.GetGenericDAO<AssetManagementLogicalDrivesOverview>().GetList();
        }

        public async Task<IList<AssetManagementLogicalDrivesOverview>> GetPartitionLevel1OverviewByID(int customerI3D)
        {
            return await Session.GetGenericDAO<AssetManagementLogicalDrivesOverview>().GetList(f => f.CustomerI3D == customerI3D);
        }

        /// <summary>
        /// Matches history rows whose own I3D equals driveID, so driveID must be the drive key that
        /// history rows share.
        /// </summary>
        public async Task<IList<AssetManagementLogicalDeviceHistory>> GetHistoryEntriesFromDrive(int driveID)
        {
            return await Session.GetGenericDAO<AssetManagementLogicalDeviceHistory>().GetList(f => f.I3D == driveID);
        }

        public async Task<IList<AssetManagementDevicesOverview>> GetDeviceOverview()
        {
            return await Session.GetGenericDAO<AssetManagementDevicesOverview>().GetList();
        }

        public async Task<IList<AssetManagementDevicesOverview>> GetDeviceOverview(int CustomerI3D)
        {
            return await Session.GetGenericDAO<AssetManagementDevicesOverview>().GetList(f => f.CustomerI3D == CustomerI3D);
        }

        public async Task<IList<AssetManagementDevice>> GetAllDevicesByApplicationNameAndCustomer(string applicationName, string Version, int customerI3D)
        {
            var devices = await Session.GetDAO<AssetManagementDAO>().GetAllDevicesByApplicationNameAndCustomer(applicationName, Version, customerI3D);
            return devices;
        }

        /// <summary>
        /// Starts from an always-true predicate and ANDs one clause per filter field that is set,
        /// so a null filter matches every device. For example, CustomerI3Ds [3, 7] plus
        /// SearchStringUserName "ab%" gives x =&gt; true &amp;&amp; [3, 7].Contains(x.CustomerI3D)
        /// &amp;&amp; Like(x.UserName, "ab%").
        /// </summary>
        private System.Linq.Expressions.Expression<Func<AssetManagementDevice, bool>> CreateFilterExpression(AssetManagementDeviceUserFilter filter)
        {
            var expression = PredicateBuilder.True<AssetManagementDevice>();

            if (filter == null)
            {
                return expression;
            }

            if (filter.CustomerI3Ds != null)
            {
                // CustomerI3D on the entity is nullable, so the ids are cast to int? for Contains
                // to compare matching types inside the query.
                var tempCustomerList = filter.CustomerI3Ds.Cast<int?>().ToList();
                expression = PredicateBuilder.And(expression, x =>  tempCustomerList.Contains(x.CustomerI3D));
            }

            if (filter.DeviceI3Ds != null)
            {
                expression = PredicateBuilder.And(expression, x => filter.DeviceI3Ds.Contains(x.I3D));
            }

            if (!string.IsNullOrWhiteSpace(filter.SearchStringUserName))
            {
                // The search string goes to SQL LIKE unchanged, so any wildcards must already be
                // in it.
                expression = PredicateBuilder.And(expression, x => NHibernate.Linq.SqlMethods.Like(x.UserName, filter.SearchStringUserName));
            }

            return expression;
        }

        /// <summary>
        /// Loads every device entity and reduces them in memory to the distinct non-null customer
        /// ids. The cost grows with the whole device table.
        /// </summary>
        public async Task<List<int>> GetCustomers()
        {
            var customerI3Ds = await Session.GetGenericDAO<AssetManagementDevice>().GetEntityList();
            return customerI3Ds.Where(f => f.CustomerI3D.HasValue).Select(f => f.CustomerI3D!.Value).Distinct().ToList();
        }

        /// <summary>
        /// Runs synchronously on the raw NHibernate session. It projects only CustomerI3D, so
        /// FirstOrDefault yields null both when the device is missing and when it has no customer.
        /// </summary>
        public Result<int> GetCustomerI3DForDevice(int deviceI3D)
        {
            ISession session = Session.GetSession();
            int? customerI3D = session.Query<AssetManagementDevice>().Where(f => f.I3D == deviceI3D).Select(s => s.CustomerI3D).FirstOrDefault();

            // Zero and negative ids count as "no customer". A device stored with CustomerI3D 0
            // gets the error result, not success with 0.
            if (customerI3D.HasValue && customerI3D > 0)
            {
                return Result<int>.AsSuccess(customerI3D.Value);
            }

            return Result<int>.AsError($"No customer I3D found for device with I3D ({deviceI3D})");
        }

        public async Task<AssetManagementDevice> GetDevice(System.Linq.Expressions.Expression<Func<AssetManagementDevice, bool>> expression)
        {
            var device = await Session.GetGenericDAO<AssetManagementDevice>().GetEntity(expression);
            return device;
        }

        /// <summary>
        /// The two conditions are ORed: with a guid, rows match either the guid or the numeric
        /// DeviceId, so the list can hold more than one device.
        /// </summary>
        public virtual async Task<IList<AssetManagementDevice>> GetAssetMangementDeviceById(int deviceId, Guid? deviceGuid)
        {
            var result = await Session.GetGenericDAO<AssetManagementDevice>().GetList(f => (deviceGuid != null && deviceGuid == f.DeviceGuid) || (f.DeviceId == deviceId));
            return result;
        }

        /// <summary>
        /// The plan count is fetched once for i3d before loading, then the same value is written
        /// onto each returned row.
        /// </summary>
        public virtual async Task<IList<AssetManagementDevice>> GetAssetManagementDeviceWithEmergencyPlanCount(int i3d)
        {
            int count = await new EmergencyPlanBL(Session).GetEmergencyPlanEmergencyPlanKindCount(DEVICES_KIND, i3d);
            var returnResult = await Session.GetGenericDAO<AssetManagementDevice>().GetList(f => f.I3D == i3d);
            foreach (var item in returnResult)
            {
                item.EmergencyPlanCount = count;
            }
            return returnResult;
        }

        public async Task<Result> SaveAssetManagementDeviceLastUpdateEntity(AssetManagementDeviceLastUpdateEntity device)
        {
            await Session.GetGenericDAO<AssetManagementDeviceLastUpdateEntity>().SaveOrUpdate(device, true);
            return Result.AsSuccess();
        }

        /// <summary>
        /// An exception from either the save or the duplicate logging becomes an error Result. An
        /// error can therefore arrive after the row was already saved. flush is passed straight to
        /// the DAO.
        /// </summary>
        public async Task<Result<AssetManagementDevice>> SaveAssetManagementDevice(AssetManagementDevice device, bool flush = true)
        {
            try
            {
                var result = Result<AssetManagementDevice>.AsSuccess(await Session.GetGenericDAO<AssetManagementDevice>().SaveOrUpdate(device, flush));
                await LogDuplicatedDevices(result.Data);
                return result;
            }
            catch (Exception ex)
            {
                return Result<AssetManagementDevice>.FromException(ex);
            }
        }

        public async Task<IList<AssetManagementDevice>> GetAllAssetManagementDevices()
        {
            return await Session.GetGenericDAO<AssetManagementDevice>().GetList();
        }

        /// <summary>
        /// A null systemCrawlerNeedToInstall or an empty searchValue drops that condition. Offset 0
        /// with int.MaxValue as page size returns the whole sorted list, ordered by the column
        /// named in sortOrderColumn.
        /// </summary>
        public async Task<IList<AssetManagementDevice>> GetAllAssetManagementDeviceBySCNTI(bool? systemCrawlerNeedToInstall, int customerID, bool sortDescending = true, string sortOrderColumn = "I3D", string searchValue = "")
        {
            var result = await Session.GetGenericDAO<AssetManagementDevice>().GetPageList(f => f.CustomerI3D == customerID && (systemCrawlerNeedToInstall == null || f.SystemCrawlerNeedToInstall == systemCrawlerNeedToInstall) && (string.IsNullOrEmpty(searchValue) || f.ShortName!.Contains(searchValue)), sortOrderColumn, sortDescending, 0, int.MaxValue);
            return result;
        }

        public async Task<IList<AssetManagementDevice>> GetAllAssetManagementDeviceByCustomer(int customerID, bool tpmModuleOnly = false, bool sortDescending = true, string sortOrderColumn = "I3D", string searchValue = "", LoggedInUser? loggedInUser = null)
        {
            // unauthorized query
            if (loggedInUser != null && loggedInUser.IsWebAccountLogin)
            {
                // Web-account logins can only list devices of their own customer. A mismatch
                // returns an empty list, not an error, so callers cannot tell it apart from a
                // customer without devices.
                if (customerID != loggedInUser.WebAccount.CustomerI3D)
                {
                    return [];
                }
            }

            // tpmModuleOnly keeps only HasTpmModule == true, so devices whose flag is null are
            // excluded too.
            var result = await Session.GetGenericDAO<AssetManagementDevice>().GetPageList(f => f.CustomerI3D == customerID && (string.IsNullOrEmpty(searchValue) || f.ShortName!.Contains(searchValue)) && (!tpmModuleOnly || f.HasTpmModule == true), sortOrderColumn, sortDescending, 0, int.MaxValue);
            return result;
        }

        /// <summary>
        /// customerI3D 0 means all customers, and each null optional argument drops its clause.
        /// With paging, the count and the page use the same predicate, so countOfRecords is the
        /// unpaged total. Without paging it is just the number of rows returned.
        /// </summary>
        public async Task<(List<AssetManagementDevice> devices, int countOfRecords)> GetAssetManagementDeviceByFilter(bool? systemCrawlerNeedToInstall, bool? systemCrawlerNeedToUnInstall, int customerI3D, int? customerSiteI3D, bool isPaging = false, int page = int.MaxValue, int entriesPerPage = int.MaxValue, bool sortDescending = true, string sortOrderColumn = "I3D", string searchValue = "", List<int>? deviceI3Ds = null, List<int>? deviceIds = null)
        {
            int countOfRecords = 0;
            var result = new List<AssetManagementDevice>();
            if (isPaging)
            {
                // This predicate is repeated twice below. All three copies must stay identical, or
                // the paged total will not match the rows that paging walks through.
                countOfRecords = await Session.GetGenericDAO<AssetManagementDevice>().GetCountOfRecords(f => 
                    (customerI3D == 0 || f.CustomerI3D == customerI3D) && 
                    (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) && 
                    (deviceIds == null || deviceIds.Contains(f.DeviceId)) && 
                    (systemCrawlerNeedToInstall == null || f.SystemCrawlerNeedToInstall == systemCrawlerNeedToInstall) && 
                    (systemCrawlerNeedToUnInstall == null || f.SystemCrawlerNeedToUnInstall == systemCrawlerNeedToUnInstall) && 
                    (string.IsNullOrEmpty(searchValue) || f.ShortName!.Contains(searchValue)) && 
                    (deviceI3Ds == null || deviceI3Ds.Contains(f.I3D)));

                result = [.. await Session.GetGenericDAO<AssetManagementDevice>().GetPageList(f => 
                    (customerI3D == 0 || f.CustomerI3D == customerI3D) && 
                    (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) && 
                    (deviceIds == null || deviceIds.Contains(f.DeviceId)) && 
                    (systemCrawlerNeedToInstall == null || f.SystemCrawlerNeedToInstall == systemCrawlerNeedToInstall) && 
                    (systemCrawlerNeedToUnInstall == null || f.SystemCrawlerNeedToUnInstall == systemCrawlerNeedToUnInstall) && 
                    (string.IsNullOrEmpty(searchValue) || f.ShortName!.Contains(searchValue)) && 
                    (deviceI3Ds == null || deviceI3Ds.Contains(f.I3D)), 
                    sortOrderColumn, sortDescending, (page - 1) * entriesPerPage, entriesPerPage)];
            }
            else
            {
                var resultList = await Session.GetGenericDAO<AssetManagementDevice>().GetList(f => 
                    (customerI3D == 0 || f.CustomerI3D == customerI3D) && 
                    (customerSiteI3D == null || f.CustomerSiteI3D == customerSiteI3D) && 
                    (deviceIds == null || deviceIds.Contains(f.DeviceId)) && 
                    (systemCrawlerNeedToInstall == null || f.SystemCrawlerNeedToInstall == systemCrawlerNeedToInstall) && 
                    (systemCrawlerNeedToUnInstall == null || f.SystemCrawlerNeedToUnInstall == systemCrawlerNeedToUnInstall) && 
                    (string.IsNullOrEmpty(searchValue) || f.ShortName!.Contains(searchValue)) && 
                    (deviceI3Ds == null || deviceI3Ds.Contains(f.I3D)));
                result = [.. resultList];
                countOfRecords = result.Count;
            }

            return (result, countOfRecords);
        }

        public async Task<AssetManagementSystemCrawlerInstallLog> GetAssetManagementSystemCrawlerInstallLogByDeviceId(int deviceI3d)
        {
            // Matches the install log's own I3D against the argument, not a separate device
            // column.
            var result = await Session.GetGenericDAO<AssetManagementSystemCrawlerInstallLog>().GetEntity(f => f.I3D == deviceI3d);
            return result;
        }

        /// <summary>
        /// Blank text returns every device through GetAllAssetManagementDevices, deleted ones
        /// included and without plan counts. Any other text returns only non-deleted devices whose
        /// LongName contains it, each with its plan count.
        /// </summary>
        public async Task<IList<AssetManagementDevice>?> SearchAssetManagementDeviceBySearchText(string searchText)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return await GetAllAssetManagementDevices();
            }

            EmergencyPlanBL planBL = new EmergencyPlanBL(Session);
            var devices = await Session.GetGenericDAO<AssetManagementDevice>().GetList(f => !f.Deleted && f.LongName!.Contains(searchText));
            foreach (var item in devices)
            {
                // One count query per device, awaited one after another, so the time grows with
                // the number of matches.
                item.EmergencyPlanCount = await planBL.GetEmergencyPlanEmergencyPlanKindCount(DEVICES_KIND, item.I3D);
            }

            return devices;
        }

        public async Task<IList<DeviceCountHelper>> GetAllAssetManagementClassifications(int customerID)
        {
            return await Session.GetDAO<AssetManagementDAO>().GetAllAssetManagementClassifications(customerID);
        }

        /// <summary>
        /// Blank input returns null rather than an empty list. Both sides are lower-cased, so the
        /// match ignores case.
        /// </summary>
        public async Task<IList<AssetManagementDevice>?> GetAllDevicesByClassification(string classification)
        {
            if (string.IsNullOrWhiteSpace(classification))
            {
                return null;
            }

            var loweredClass = classification.ToLower();

            var devices = await Session.GetGenericDAO<AssetManagementDevice>().GetList(f => f.DeviceClass!.ToLower().Equals(loweredClass));
            return devices;
        }

        /// <summary>
        /// Same rules as the classification lookup: null on blank input, and a case-insensitive
        /// exact match on ShortName.
        /// </summary>
        public async Task<IList<AssetManagementDevice>?> GetAllDevicesByShortName(string shortName)
        {
            if (string.IsNullOrWhiteSpace(shortName))
            {
                return null;
            }

            var loweredClass = shortName.ToLower();

            var devices = await Session.GetGenericDAO<AssetManagementDevice>().GetList(f => f.ShortName!.ToLower().Equals(loweredClass));
            return devices;
        }

        public async Task<IList<AssetManagementDevice>?> GetAllDevicesByApplicationName(string applicationName)
        {
            return await Session.GetDAO<AssetManagementDAO>().GetAllDevicesByApplicationName(applicationName);
        }

        public async Task<IList<int>?> GetAllDeviceI3DsFromCustomer(int customerI3D)
        {
            return await Session.GetDAO<AssetManagementDAO>().GetAllDeviceI3DsFromCustomer(customerI3D);
        }

        /// <summary>
        /// Exceptions from the lookup are returned as an error Result instead of being thrown.
        /// </summary>
        public async Task<Result<AssetManagementDevice>> GetAssetMangementDeviceByI3D(int deviceI3d)
        {
            try
            {
                var returnResult = await Session.GetGenericDAO<AssetManagementDevice>().GetById(deviceI3d);
                return Result<AssetManagementDevice>.AsSuccess(returnResult);
            }
            catch (Exception ex)
            {
                return Result<AssetManagementDevice>.FromException(ex);
            }
        }

        public async Task<List<AssetManagementDevice>> GetDevicesByI3Ds(List<int> deviceI3Ds)
        {
            // The id list is checked by the guard before any query runs, so an empty list never
            // reaches the DAO.
            Bradefen.Core.Guard.NotNullOrEmpty(deviceI3Ds, nameof(deviceI3Ds));
            var devices = await Session.GetGenericDAO<AssetManagementDevice>().GetEntitiyListByIdArray(deviceI3Ds.ToArray());
            return [.. devices];
        }
    }
}
