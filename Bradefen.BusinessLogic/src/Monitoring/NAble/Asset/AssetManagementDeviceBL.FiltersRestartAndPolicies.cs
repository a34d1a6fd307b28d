/*
 * Business logic for monitored asset devices: it builds query predicates from filter objects,
 * finds the devices assigned to a login, records scheduled restarts, relinks a device to a new
 * GUID, and reads, saves and deletes Windows update policies. Each predicate builder starts from
 * an always-true lambda and adds one AND clause for each filter field that is set. Scheduling a
 * restart and saving or deleting a policy end the same way: they use PermanentLoginTokenBL on the
 * same Session to flag the permanent login tokens of the affected devices with a request type. All
 * data access goes through Session.GetGenericDAO.
 */
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Common;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using TaldaLia.Bradefen.WebServices.Entities.Filter;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;
using TaldaLia.Bradefen.WebServices.RestRequests;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Interfaces.DocuBoard.Device;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces;
using Bradefen.BusinessLogic.RMMMonitoring.ActivityFeed;
using Bradefen.Data.Entities.Domain;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceBL : BaseBL
    {
        /// <summary>
        /// A field adds a clause only when it is set: IDs must be above zero, strings non-empty and
        /// lists non-empty, so an empty filter matches every device. For example, CustomerI3D 5 and
        /// ShortName "Srv" give x =&gt; true &amp;&amp; CustomerI3D == 5 &amp;&amp;
        /// ShortName.ToLower().Contains("srv"), a case-insensitive substring match.
        /// </summary>
        private Expression<Func<AssetManagementDevice, bool>> CreateDeviceShortFilterExpression(AssetManagementDeviceShortFilter filter)
        {
            Expression<Func<AssetManagementDevice, bool>> baseExpression = x => true;

            if (filter.CustomerI3D > 0)
            {
                baseExpression = baseExpression.And(x => x.CustomerI3D == filter.CustomerI3D);
            }

            if (!string.IsNullOrEmpty(filter.ShortName))
            {
                baseExpression = baseExpression.And(x => x.ShortName.ToLower().Contains(filter.ShortName.ToLower()));
            }

            if (!string.IsNullOrEmpty(filter.DeviceClass))
            {
                baseExpression = baseExpression.And(x => x.DeviceClass == filter.DeviceClass);
            }

            if (filter.CustomerSiteI3D > 0)
            {
                baseExpression = baseExpression.And(x => x.CustomerSiteI3D == filter.CustomerSiteI3D);
            }

            if (filter.CustomerIdList?.Count > 0)
            {
                // The cast to int? lets Contains compare against the nullable CustomerI3D, and
                // ToList copies the IDs when the predicate is built, so later edits to
                // filter.CustomerIdList do not change it.
                List<int?> customerI3DList = filter.CustomerIdList.Cast<int?>().ToList();
                baseExpression = baseExpression.And(x => customerI3DList.Contains(x.CustomerI3D));
            }

            if (filter.DeviceClassNotEqual?.Count > 0)
            {
                baseExpression = baseExpression.And(x => !filter.DeviceClassNotEqual.Contains(x.DeviceClass));
            }

            // This null check combined with a positive CustomerSiteI3D gives two clauses that
            // cannot both hold, so such a filter matches nothing.
            if (filter.WithoutCustomerSite)
            {
                baseExpression = baseExpression.And(x => x.CustomerSiteI3D == null);
            }

            return baseExpression;
        }

        /// <summary>
        /// ID lists narrow the result with AND, while each list of names becomes an OR of substring
        /// matches that is ANDed with the rest. For example, CustomerNames ["Ac","Be"] with
        /// DeviceClasses ["Server"] gives (CustomerName contains "Ac" or "Be") and DeviceClass
        /// contains "Server". Unlike the short filter, these matches do not lower-case either side.
        /// </summary>
        private Expression<Func<AssetManagementDeviceTreeInformation, bool>> CreateDeviceTreeInformationFilterExpression(AssetManagementDeviceTreeInformationFilter filter)
        {
            Expression<Func<AssetManagementDeviceTreeInformation, bool>> baseExpression = x => true;

            if (filter.CustomerI3Ds?.Count > 0)
            {
                baseExpression = baseExpression.And(x => filter.CustomerI3Ds.Contains(x.CustomerI3D));
            }

            if (filter.CustomerSiteI3Ds?.Count > 0)
            {
                // Checking for null before .Value keeps devices without a site out of the result
                // instead of reading a missing value.
                baseExpression = baseExpression.And(x => x.CustomerSiteI3D != null && filter.CustomerSiteI3Ds.Contains(x.CustomerSiteI3D.Value));
            }

            if (filter.I3Ds?.Count > 0)
            {
                baseExpression = baseExpression.And(x => filter.I3Ds.Contains(x.I3D));
            }

            if (filter.CustomerNames?.Count > 0)
            {
                // The OR chain is seeded with false so the first term alone decides. The Count
                // check above keeps an empty list from leaving just false, which would match
                // nothing.
                Expression<Func<AssetManagementDeviceTreeInformation, bool>> orExpression = x => false;
                foreach (var searchTerm in filter.CustomerNames)
                {
                    // searchTerm is the foreach variable, and C# gives each pass its own copy, so
                    // every OR clause keeps its own term rather than the last one.
                    orExpression = orExpression.Or(x => x.CustomerName.Contains(searchTerm));
                }
                baseExpression = baseExpression.And(orExpression);
            }

            if (filter.CustomerSiteNames?.Count > 0)
            {
                Expression<Func<AssetManagementDeviceTreeInformation, bool>> orExpression = x => false;
                foreach (var searchTerm in filter.CustomerSiteNames)
                {
                    orExpression = orExpression.Or(x => x.CustomerSiteName.Contains(searchTerm));
                }
                baseExpression = baseExpression.And(orExpression);
            }

            if (filter.DeviceClasses?.Count > 0)
            {
                Expression<Func<AssetManagementDeviceTreeInformation, bool>> orExpression = x => false;
                foreach (var searchTerm in filter.DeviceClasses)
                {
                    orExpression = orExpression.Or(x => x.DeviceClass.Contains(searchTerm));
                }
                baseExpression = baseExpression.And(orExpression);
            }

            if (filter.DeviceNames?.Count > 0)
            {
                Expression<Func<AssetManagementDeviceTreeInformation, bool>> orExpression = x => false;
                foreach (var searchTerm in filter.DeviceNames)
                {
                    orExpression = orExpression.Or(x => x.ShortName.Contains(searchTerm));
                }
                baseExpression = baseExpression.And(orExpression);
            }

            return baseExpression;
        }

        /// <summary>
        /// Exact LoginName matches are looked up in both mapping tables, and one device query runs
        /// for each mapping that has assigned devices. Devices from Bradefen mappings are added as
        /// found. Devices from network mappings are added only when their I3D is not yet in the
        /// result. For example, {1,2} and {2,3} give 1, 2, 3. No match yields a successful empty
        /// list.
        /// </summary>
        public async Task<Result<List<AssetManagementDevice>>> GetUserAssignedDevicesByMailAdress(GetUserAssignedDevicesByMailRequest request)
        {
            var result = new List<AssetManagementDevice>();
            var bradefenUsers = await Session.GetGenericDAO<BradefenUserMapping>().GetList(x => x.LoginName == request.MailAdress);
            var networkUsers = await Session.GetGenericDAO<NetworkUserMapping>().GetList(x => x.LoginName == request.MailAdress);

            foreach (var bradefenUser in bradefenUsers)
            {
                if (bradefenUser.AssignedDeviceI3Ds.Any())
                {
                    var assignedDevices = await Session.GetGenericDAO<AssetManagementDevice>().GetList(x => bradefenUser.AssignedDeviceI3Ds.Contains(x.I3D));
                    result.AddRange(assignedDevices);
                }
            }

            foreach (var networkUser in networkUsers)
            {
                if (networkUser.AssignedDeviceI3Ds.Any())
                {
                    var assignedDevices = await Session.GetGenericDAO<AssetManagementDevice>().GetList(x => networkUser.AssignedDeviceI3Ds.Contains(x.I3D));
                    // Each candidate is checked against the result as it stands, so a device that
                    // came from a Bradefen mapping is not added a second time.
                    result.AddRange(assignedDevices.Where(x => result.All(assignedDevice => assignedDevice.I3D != x.I3D)));
                }
            }

            return Result<List<AssetManagementDevice>>.AsSuccess(result);
        }

        /// <summary>
        /// With a monitoring-token login, the device comes from the token's DeviceGuid and the
        /// request's own I3D is ignored. Otherwise the request's I3D is used. After that the
        /// restart row is updated, a history row is written, the device's token is flagged and an
        /// activity feed entry is attempted.
        /// </summary>
        public async Task<Result> UpdateAssetManagementDeviceRestart(AssetManagementDeviceRestartUpdateEntity restartOptions, LoggedInUser user)
        {
            AssetManagementDevice device;

            if (user.IsMonitoringTokenLogin)
            {
                PermanentLoginToken token = await Session.GetGenericDAO<PermanentLoginToken>().GetById(user.MonitoringTokenI3D);
                device = await Session.GetGenericDAO<AssetManagementDevice>().GetEntity(x => x.DeviceGuid == token.DeviceGuid);
                // This overwrite comes before the update and before the history row is built from
                // restartOptions, so both refer to the token's device.
                restartOptions.I3D = device.I3D;
            }
            else
            {
                device = await Session.GetGenericDAO<AssetManagementDevice>().GetById(restartOptions.I3D);
            }

            // The options object is written as an update, so the row for this I3D is expected to
            // exist already.
            await Session.GetGenericDAO<AssetManagementDeviceRestartUpdateEntity>().Update(restartOptions, skipValidation: true);

            var history = new AssetManagementDeviceRestartHistory(restartOptions);
            await Session.GetGenericDAO<AssetManagementDeviceRestartHistory>().SaveOrUpdate(history, skipValidation: true);

            // Only a device with a GUID can have a token to flag as RestartScheduled.
            if (device.DeviceGuid.HasValue)
            {
                await new PermanentLoginTokenBL(Session).UpdateRequestType(device.DeviceGuid.Value.ObjectToList(), TokenRequestType.RestartScheduled);
            }
            // Any exception while building or saving the feed entry is discarded, and success is
            // still returned. The restart row, history and token flag are already saved at this
            // point.
            try
            {
                await new MonActivityFeedBL(Session).SaveOrUpdateFeeds(new List<MonActivityFeed>
                {
                    new MonActivityFeed()
                    {
                        ActivityKind = MonActivityKind.DeviceActions,
                        Message = $"Restart was scheduled for the date : {restartOptions.DeviceRestartDateTime}",
                        ActivityLevel = MonActivityLevel.Information,
                        CreatedAt = DateTime.Now,
                        SourceKind = MonSourceKind.UserGroup,
                        TargetType = BradefenObjectKindNumeric.ActivityFeedDevice,
                        TargetI3D = device.I3D,
                        UserI3D = user.User.Employee.I3D
                    }
                });
            }
            catch (Exception)
            {

            }
            return Result.AsSuccess();
        }

        /// <summary>
        /// The device is looked up by the first identifier set, in this order: DeviceI3D, then
        /// DeviceGuid, then DeviceId. If none is set or nothing matches, an error Result is
        /// returned. On success the I3D of the saved row is returned.
        /// </summary>
        public async Task<Result<int>> SaveAssetManagementDeviceGuid(SaveAssetManagementDeviceGuidRequest request)
        {
            AssetManagementDeviceGuidSaveEntity device = null;

            if (request.DeviceI3D.HasValue)
            {
                device = await Session.GetGenericDAO<AssetManagementDeviceGuidSaveEntity>().GetEntity(x => x.I3D == request.DeviceI3D.Value);
            }
            else if (request.DeviceGuid.HasValue)
            {
                device = await Session.GetGenericDAO<AssetManagementDeviceGuidSaveEntity>().GetEntity(x => x.DeviceGuid == request.DeviceGuid.Value);
            }
            else if (request.DeviceId.HasValue)
            {
                var devices = await Session.GetGenericDAO<AssetManagementDeviceGuidSaveEntity>().GetList(x => x.DeviceId == request.DeviceId.Value);
                // A DeviceId can match several rows, and the first one in the returned list is the
                // one relinked.
                device = devices.FirstOrDefault();
            }

            if (device == null)
            {
                return Result<int>.AsError("No matching device found");
            }

            device.DeviceGuid = request.NewDeviceGuid;
            var savedDevice = await Session.GetGenericDAO<AssetManagementDeviceGuidSaveEntity>().SaveOrUpdate(device, skipValidation: true);

            return Result<int>.AsSuccess(savedDevice.I3D);
        }

        public async Task<AssetManagmentDeviceWindowsUpdatePolicy> GetDeviceUpdatePolicyByI3D(int i3D)
        {
            // The guard rejects IDs of zero or below before any query runs.
            Guard.NotNegativeOrZero(i3D);
            return await Session.GetGenericDAO<AssetManagmentDeviceWindowsUpdatePolicy>().GetById(i3D);
        }

        public async Task<AssetManagmentDeviceWindowsUpdatePolicy> SaveOrUpdateDeviceUpdatePolicy(AssetManagmentDeviceWindowsUpdatePolicy assetManagmentDeviceWindowsUpdatePolicy)
        {
            Guard.NotNull(assetManagmentDeviceWindowsUpdatePolicy);
            // The affected devices are worked out from the scope of the policy as passed in. Their
            // tokens are flagged before the policy is saved.
            var relevantDevices = await GetPolicyRelevantDevices(assetManagmentDeviceWindowsUpdatePolicy);

            await new PermanentLoginTokenBL(Session).UpdateRequestType(relevantDevices.Where(x => x.DeviceGuid.HasValue).Select(x => x.DeviceGuid.Value).ToList(), TokenRequestType.WindowsUpdatePolicyChanged);
            return await Session.GetGenericDAO<AssetManagmentDeviceWindowsUpdatePolicy>().SaveOrUpdate(assetManagmentDeviceWindowsUpdatePolicy, skipValidation: true);
        }
        /// <summary>
        /// A policy tied to a device affects only that device. Otherwise the scope is the customer,
        /// narrowed by device category or by site. For example, category Server, customer 7 and no
        /// site selects customer 7's devices whose site equals the policy's null site and whose
        /// class is "Server". The category branch compares the site as it is, even when it is null.
        /// </summary>
        private async Task<List<AssetManagementDevice>> GetPolicyRelevantDevices(AssetManagmentDeviceWindowsUpdatePolicy policy)
        {
            var devices = new List<AssetManagementDevice>();
            if (policy.DeviceI3D.HasValue)
            {
                devices.Add(await Session.GetGenericDAO<AssetManagementDevice>().GetById(policy.DeviceI3D.Value));
            }
            else
            {
                if (policy.DeviceCategory.HasValue)
                {
                    // Any category other than Server maps to the "Workstation" class.
                    var deviceClass = policy.DeviceCategory.Value == ChecklistVirtualObjectKind.Server ? "Server" : "Workstation";
                    devices.AddRange(await Session.GetGenericDAO<AssetManagementDevice>().GetList(x => x.CustomerI3D == policy.CustomerI3D && x.CustomerSiteI3D == policy.CustomerSiteI3D && x.DeviceClass.Equals(deviceClass)));
                }
                else if (policy.CustomerSiteI3D.HasValue)
                {
                    devices.AddRange(await Session.GetGenericDAO<AssetManagementDevice>().GetList(x => x.CustomerI3D == policy.CustomerI3D && x.CustomerSiteI3D == policy.CustomerSiteI3D));
                }
                else
                {
                    devices.AddRange(await Session.GetGenericDAO<AssetManagementDevice>().GetList(x => x.CustomerI3D == policy.CustomerI3D));
                }
            }

            return devices;
        }

        public async Task<AssetManagmentDeviceWindowsUpdatePolicy> GetDeviceUpdatePolicyByDevice(int deviceI3D)
        {
            Guard.NotNegativeOrZero(deviceI3D);
            // Only a policy bound to this exact device is found here, not one at customer or site
            // level.
            return await Session.GetGenericDAO<AssetManagmentDeviceWindowsUpdatePolicy>().GetEntity(x => x.DeviceI3D == deviceI3D);
        }

        public async Task<AssetManagmentDeviceWindowsUpdatePolicy> GetDeviceUpdatePolicyByFilter(WindowsUpdatesPolicyFilter filter)
        {
            Guard.NotNull(filter);
            // The filter is turned into one predicate, and a single matching policy is returned.
            return await Session.GetGenericDAO<AssetManagmentDeviceWindowsUpdatePolicy>().GetEntity(CreateWindowsUpdatePolicyExpression(filter));
        }

        public async Task<List<AssetManagmentDeviceWindowsUpdatePolicy>> GetDeviceUpdatePoliciesByFilter(AssetManagementWindowsUpdatePolicyFilter filter)
        {
            Guard.NotNull(filter);
            // An empty filter reads every policy: the Windows-update collection and the policy conversion ask for all with one.
            var expression = ValidateFilterExpression(CreateFilterExpression<AssetManagmentDeviceWindowsUpdatePolicy>, filter, true);
            // The DAO result is copied into a new List that the caller owns.
            return (await Session.GetGenericDAO<AssetManagmentDeviceWindowsUpdatePolicy>().GetList(expression)).ToList();
        }

        /// <summary>
        /// The policy is loaded first so that its scope can name the affected devices. Their tokens
        /// are flagged as WindowsUpdatePolicyChanged before the row is deleted, following the same
        /// scope rules as saving.
        /// </summary>
        public async Task DeleteDeviceUpdatePolicyByI3D(int policyI3D)
        {
            Guard.NotNegativeOrZero(policyI3D);
            var policy = await GetDeviceUpdatePolicyByI3D(policyI3D);
            var relevantDevices = await GetPolicyRelevantDevices(policy);
            await new PermanentLoginTokenBL(Session).UpdateRequestType(relevantDevices.Where(x => x.DeviceGuid.HasValue).Select(x => x.DeviceGuid.Value).ToList(), TokenRequestType.WindowsUpdatePolicyChanged);
            await Session.GetGenericDAO<AssetManagmentDeviceWindowsUpdatePolicy>().Delete(policy, skipValidation: true);
        }

    }
}
