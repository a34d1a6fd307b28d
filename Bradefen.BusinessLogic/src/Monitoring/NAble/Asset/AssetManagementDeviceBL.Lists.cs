/*
 * Lists monitoring asset data for the partial AssetManagementDeviceBL class by building predicates
 * and passing them to the session's generic DAOs. FindByMailAsync resolves an AD user by mail
 * address and customer, then matches devices on that user's account name. Both Windows update list
 * methods guard against a null filter and share the ValidateFilterExpression and
 * CreateFilterExpression path. GetUserAssociatedDevices queries devices, projects three columns
 * and maps them to user rows in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.DocuBoard.WindowsUpdates;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates;
using TaldaLia.Bradefen.WebServices.RestRequests;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    /// <summary>
    /// Class AssetManagementDeviceBL.
    /// </summary>
    /// <seealso cref="BaseBL" />
    public partial class AssetManagementDeviceBL : BaseBL
    {
        /// <summary>
        /// Finds the by mail asynchronous.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>Task&lt;Result&lt;List&lt;AssetManagementDevice&gt;&gt;&gt;.</returns>
        public async Task<Result<List<AssetManagementDevice>>> FindByMailAsync(GetUserAssignedDevicesByMailRequest request)
        {
            // Both sides are lowered, so the mail match ignores case; the customer ID is cast to a
            // nullable int to compare with the entity's nullable column.
            var adusers = await Session.GetGenericDAO<AssetManagementADUser>().GetList(x => x.EmailID.ToLower() == request.MailAdress.ToLower() && x.CustomerI3D == (int?)request.CustomerI3D);

            // If several AD users match, only the first returned is used.
            var user = adusers.FirstOrDefault();

            // A missing user is reported as an error result rather than an exception.
            if (user == null)
            {
                return Result<List<AssetManagementDevice>>.AsError("User not found!");
            }

            // Device user names may carry a domain prefix: for "CORP\jdoe" the split on backslash
            // yields "jdoe", which is lowered and compared with the lowered account name; a name
            // without a backslash is compared whole.
            var devices = await Session.GetGenericDAO<AssetManagementDevice>().GetList(x => x.UserName.Split(new[] { '\\' }, StringSplitOptions.None).LastOrDefault().ToLower() == user.Samaccountname.ToLower() && x.CustomerI3D == request.CustomerI3D);

            return Result<List<AssetManagementDevice>>.AsSuccess(devices.ToList());
        }

        /// <summary>
        /// Policies the list.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>Result&lt;List&lt;AssetManagmentDeviceWindowsUpdatePolicy&gt;&gt;.</returns>
        /// <exception cref="ArgumentNullException">filter.</exception>
        public async Task<List<AssetManagmentDeviceWindowsUpdatePolicy>> WindowsUpdatePolicyList(AssetManagementWindowsUpdatePolicyFilter filter)
        {
            // Fails on a null filter before any predicate is built.
            Guard.NotNull(filter, nameof(filter));

            var res = await Session.GetGenericDAO<AssetManagmentDeviceWindowsUpdatePolicy>().GetList(ValidateFilterExpression<AssetManagementWindowsUpdatePolicyFilter, AssetManagmentDeviceWindowsUpdatePolicy>(CreateFilterExpression<AssetManagmentDeviceWindowsUpdatePolicy>, filter, true));
            return res.ToList();
        }

        /// <summary>
        /// Gets the user associated devices.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>Result&lt;List&lt;AssetManagementDeviceUser&gt;&gt;.</returns>
        public async Task<Result<List<AssetManagementDeviceUser>>> GetUserAssociatedDevices(AssetManagementDeviceUserFilter filter)
        {
            // Devices with no recorded user name are dropped, because each result row needs a
            // user.
            var query = Session.GetGenericDAO<AssetManagementDevice>().Query()
                .Where(CreateFilterExpression(filter))
                .Where(x => x.UserName != null);

            // Only the ID, user name and last update are selected, and ToListAsync runs the query.
            var devices = await query.Select(x => new
            {
                DeviceI3D = x.I3D,
                LastUser = x.UserName,
                LastUse = x.LastUpdate
            })
            .ToListAsync();

            // The mapping runs in memory; CurrentlyLoggedOn is always false, and a missing
            // LastUpdate becomes 1998-01-01 so LastUse is never null.
            var users = devices.Select(x => new AssetManagementDeviceUser
            {
                CurrentlyLoggedOn = false,
                DeviceI3D = x.DeviceI3D,
                UserName = x.LastUser,
                LastUse = x.LastUse ?? DateTime.Parse("1998-01-01")
            })
            .ToList();

            return Result<List<AssetManagementDeviceUser>>.AsSuccess(users);
        }

        /// <summary>
        /// Windows the update history list.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <returns>Result&lt;List&lt;AssetManagementWindowsUpdateHistory&gt;&gt;.</returns>
        /// <exception cref="System.ArgumentNullException">filter.</exception>
        public async Task<List<AssetManagementWindowsUpdateHistory>> WindowsUpdateHistoryList(AssetManagementWindowsUpdateHistoryFilter filter)
        {
            // Null filters are rejected here, as in WindowsUpdatePolicyList.
            Guard.NotNull(filter, nameof(filter));

            // The same validated filter path as the policy list, typed for history entries.
            var res = await Session.GetGenericDAO<AssetManagementWindowsUpdateHistory>().GetList(ValidateFilterExpression<AssetManagementWindowsUpdateHistoryFilter, AssetManagementWindowsUpdateHistory>(CreateFilterExpression<AssetManagementWindowsUpdateHistory>, filter, true));
            return res.ToList();
        }
    }
}
