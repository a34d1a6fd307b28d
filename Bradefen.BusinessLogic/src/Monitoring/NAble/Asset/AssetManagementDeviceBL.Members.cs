using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.DocuBoard.Device;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using NLog;
using Bradefen.Data.WebServices.Monitoring.Helper;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceBL
    {
        private static readonly NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The devices of the filter's customer that are not deleted.
        /// </summary>
        public async Task<IList<AssetManagementDevice>> GetAllActiveAssetManagementDevicesFromCustomer(AssetManagementDeviceShortFilter filter)
        {
            return await Session.GetGenericDAO<AssetManagementDevice>().GetList(f => !f.Deleted && f.CustomerI3D == filter.CustomerI3D);
        }

        /// <summary>
        /// Logs a warning when other devices carry the same device guid as the saved device.
        /// </summary>
        private async Task LogDuplicatedDevices(AssetManagementDevice device)
        {
            if (device?.DeviceGuid == null)
            {
                return;
            }

            var duplicates = await Session.GetGenericDAO<AssetManagementDevice>().GetList(f => f.DeviceGuid == device.DeviceGuid && f.I3D != device.I3D);
            if (duplicates.Count > 0)
            {
                _logger.Warn($"Device {device.I3D} ({device.ShortName}) shares its device guid {device.DeviceGuid} with the devices {string.Join(", ", duplicates.Select(d => d.I3D))}");
            }
        }
            /// <summary>
        /// The predicate <paramref name="createExpression"/> builds from the filter. A null filter is refused; so is a filter that
        /// restricts nothing, unless <paramref name="allowUnrestricted"/> is set.
        /// </summary>
        private static Expression<Func<TEntity, bool>> ValidateFilterExpression<TFilter, TEntity>(Func<TFilter, Expression<Func<TEntity, bool>>> createExpression, TFilter filter, bool allowUnrestricted = false)
        {
            Guard.NotNull(filter, nameof(filter));
            var expression = createExpression(filter);
            if (!allowUnrestricted && expression.Body is ConstantExpression { Value: true })
            {
                throw new ArgumentException("The filter does not restrict the query.", nameof(filter));
            }

            return expression;
        }

        /// <summary>
        /// The update policies with the filter's keys, customers, sites and devices; a list that is null or empty does not restrict.
        /// </summary>
        private static Expression<Func<T, bool>> CreateFilterExpression<T>(AssetManagementWindowsUpdatePolicyFilter filter) where T : AssetManagmentDeviceWindowsUpdatePolicy
        {
            Expression<Func<T, bool>> expression = x => true;
            if (filter.I3Ds?.Count > 0)
            {
                var i3Ds = filter.I3Ds;
                expression = expression.And(x => i3Ds.Contains(x.I3D));
            }

            if (filter.CustomerI3Ds?.Count > 0)
            {
                var customerI3Ds = filter.CustomerI3Ds;
                expression = expression.And(x => customerI3Ds.Contains(x.CustomerI3D));
            }

            if (filter.CustomerSiteI3Ds?.Count > 0)
            {
                var customerSiteI3Ds = filter.CustomerSiteI3Ds;
                expression = expression.And(x => customerSiteI3Ds.Contains(x.CustomerSiteI3D));
            }

            if (filter.DeviceI3Ds?.Count > 0)
            {
                var deviceI3Ds = filter.DeviceI3Ds;
                expression = expression.And(x => deviceI3Ds.Contains(x.DeviceI3D));
            }

            return expression;
        }

        /// <summary>
        /// The update history entries with the filter's keys, update guids and devices, installed between FromDate and ToDate,
        /// installed or hidden as asked; what the filter leaves unset does not restrict.
        /// </summary>
        private static Expression<Func<T, bool>> CreateFilterExpression<T>(AssetManagementWindowsUpdateHistoryFilter filter) where T : AssetManagementWindowsUpdateHistory
        {
            Expression<Func<T, bool>> expression = x => true;
            if (filter.I3Ds?.Count > 0)
            {
                var i3Ds = filter.I3Ds;
                expression = expression.And(x => i3Ds.Contains(x.I3D));
            }

            if (filter.UpdateGUIDs?.Count > 0)
            {
                var updateGuids = filter.UpdateGUIDs;
                expression = expression.And(x => updateGuids.Contains(x.UpdateGUID));
            }

            if (filter.DeviceI3Ds?.Count > 0)
            {
                var deviceI3Ds = filter.DeviceI3Ds;
                expression = expression.And(x => deviceI3Ds.Contains(x.DeviceI3D));
            }

            if (filter.FromDate.HasValue)
            {
                var from = filter.FromDate.Value;
                expression = expression.And(x => x.InstallationTime >= from);
            }

            if (filter.ToDate.HasValue)
            {
                var to = filter.ToDate.Value;
                expression = expression.And(x => x.InstallationTime <= to);
            }

            if (filter.IsInstalled.HasValue)
            {
                var isInstalled = filter.IsInstalled.Value;
                expression = expression.And(x => x.IsInstalled == isInstalled);
            }

            if (filter.IsHidden.HasValue)
            {
                var isHidden = filter.IsHidden.Value;
                expression = expression.And(x => x.IsHidden == isHidden);
            }

            return expression;
        }

        /// <summary>
        /// The update policy of one level: global policies (customer 0) or those of the filter's customer, then site, device
        /// category and device, each either equal to the filter's value or, where the filter asks for it, unset.
        /// </summary>
        private static Expression<Func<AssetManagmentDeviceWindowsUpdatePolicy, bool>> CreateWindowsUpdatePolicyExpression(WindowsUpdatesPolicyFilter filter)
        {
            Expression<Func<AssetManagmentDeviceWindowsUpdatePolicy, bool>> expression = x => true;
            if (filter.LoadGlobal)
            {
                expression = expression.And(x => x.CustomerI3D == 0);
            }
            else if (filter.CustomerI3D.HasValue)
            {
                var customerI3D = filter.CustomerI3D.Value;
                expression = expression.And(x => x.CustomerI3D == customerI3D);
            }

            if (filter.IsCustomerSiteI3DNull)
            {
                expression = expression.And(x => x.CustomerSiteI3D == null);
            }
            else if (filter.CustomerSiteI3D.HasValue)
            {
                var customerSiteI3D = filter.CustomerSiteI3D.Value;
                expression = expression.And(x => x.CustomerSiteI3D == customerSiteI3D);
            }

            if (filter.IsDeviceCategoryNull)
            {
                expression = expression.And(x => x.DeviceCategory == null);
            }
            else if (filter.DeviceCategory.HasValue)
            {
                var deviceCategory = filter.DeviceCategory.Value;
                expression = expression.And(x => x.DeviceCategory == deviceCategory);
            }

            if (filter.IsDeviceI3DNull)
            {
                expression = expression.And(x => x.DeviceI3D == null);
            }
            else if (filter.DeviceI3D.HasValue)
            {
                var deviceI3D = filter.DeviceI3D.Value;
                expression = expression.And(x => x.DeviceI3D == deviceI3D);
            }

            return expression;
        }
    }
}
