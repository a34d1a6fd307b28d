/*
 * Loads asset-management devices by an explicit id list, by creation and last-contact dates, or
 * with no filter at all. It then keeps only the devices whose customers the user may see,
 * optionally cuts out one page, and builds one inventory DTO per device. Each DTO is filled with
 * nine kinds of detail data, loaded batch by batch through other web-service business classes that
 * share this Session. The caller's filter is changed along the way: EntriesPerPage may be clamped,
 * and DeviceI3Ds is replaced by the ids of the devices that survive.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.PermanentToken;
using Bradefen.Interfaces.Bitlocker;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Bitlocker;
using NHibernate.Criterion;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset
{
    public partial class AssetManagementDeviceWebServiceBL : BaseBL
    {
        /// <summary>
        /// Das Asset Filtern
        /// Zuerst werden die Assets mit der gespeicherten Methode ermittelt und anschliessend werden alle detailinformationen zu den Assets ermittelt
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task<List<AssetManagementInventoryInformationDTO>> GetAssetInformationByFilter(AssetManagementInventoryInformationFilter filter, AppGroupUserDTO user)
        {
            var foundDevices = new List<AssetManagementDevice>();

            // Explicit device ids take precedence, so the date bounds are ignored whenever any id
            // is given.
            if (!filter.DeviceI3Ds.EmptyIfNull().Any())
            {
                // With neither date bound set, every device in the table is loaded unfiltered.
                if (filter.LastContactOlderThan == null && filter.CreatedNewerThan == null)
                {
                    var tempFound = Session.GetSession().QueryOver<AssetManagementDevice>().List();

                    if (tempFound.EmptyIfNull().Any()) foundDevices.AddRange(tempFound);
                }
                else
                {
                    // These null aliases only name the joined entities inside the QueryOver
                    // expressions below and are never read as objects.
                    AssetManagementDevice device = null;
                    PermanentLoginToken token = null;

                    // A missing CreatedNewerThan falls back to DateTime.MinValue, so any creation
                    // date passes, and devices with no CreatedOn always pass. A missing
                    // LastContactOlderThan falls back to the current time. Under SQL null rules, a
                    // device without a matching token has a null LastContact, fails the comparison
                    // and is left out.
                    var nddFound = Session.GetSession().QueryOver(() => device)
                        .JoinEntityAlias(() => token,
                            () => device.DeviceGuid == token.DeviceGuid,
                            NHibernate.SqlCommand.JoinType.LeftOuterJoin)
                        .Where(() => device.CreatedOn == null || device.CreatedOn > (filter.CreatedNewerThan ?? DateTime.MinValue))
                        .And(() => token.LastContact < (filter.LastContactOlderThan ?? DateTime.Now))
                        .List();

                    if (nddFound.EmptyIfNull().Any()) foundDevices.AddRange(nddFound);

                }
            }
            else
            {
                // IsIn becomes an SQL IN clause over exactly the requested ids.
                var nddFound = Session.GetSession().QueryOver<AssetManagementDevice>()
                    .Where(x => x.I3D.IsIn(filter.DeviceI3Ds))
                    .List();

                if (nddFound.EmptyIfNull().Any()) foundDevices.AddRange(nddFound);
            }

            // Customer filtering runs before paging, so pages are cut from visible devices only. A
            // device without a customer is checked as customer 0.
            foundDevices = await AppGroupAdministrationHelper.FilterCustomers(foundDevices, x => x.CustomerI3D ?? 0, user, Session);

            if (filter.IsPaging)
            {
                // Any page size outside 1 to 500, including zero or a negative value, is replaced
                // by 500.
                if (filter.EntriesPerPage <= 0 || filter.EntriesPerPage > 500)
                {
                    filter.EntriesPerPage = 500;
                }

                // Pages are 1-based: Page 3 with 50 entries per page skips 100 devices and takes
                // the next 50.
                foundDevices = foundDevices.Skip((filter.Page - 1) * filter.EntriesPerPage).Take(filter.EntriesPerPage).ToList();
            }

            // The caller's filter now holds only the surviving ids, and the batches below iterate
            // over these.
            filter.DeviceI3Ds = foundDevices.Select(x => x.I3D).ToList();

            var foundInfos = new List<AssetManagementInventoryInformationDTO>();

            if (filter.DeviceI3Ds.EmptyIfNull().Any())
            {
                // Each detail loader runs once per batch with that batch's ids, which bounds the
                // size of each query.
                foreach (var batch in filter.DeviceI3Ds.Batch(500))
                {
                    // The loaders are awaited one after another on the same Session, never in
                    // parallel. Only the BitLocker loader also receives the user.
                    var bitLockerInformation = await new AssetManagementBitlockerInformationWebServiceBL(Session).GetBitlockerInformationsByFilter(new AssetManagementBitlockerInformationFilter() { DeviceI3Ds = batch }, user);
                    var networkAdapterInformation = await new AssetManagementNetworkAdapterWebServiceBL(Session).GetAssetManagementNetworkAdapterByFilter(new AssetManagementNetworkAdapterFilter() { DeviceI3Ds = batch });
                    var physicalDriveInformation = await new AssetManagementPhysicalDriveWebServiceBL(Session).GetAssetManagementPhysicalDriveByFilter(new AssetManagementPhysicalDriveFilter { DeviceI3Ds = batch });
                    var motherboardInformation = await new AssetManagementMotherboardWebServiceBL(Session).GetAssetManagementMotherboardByFilter(new AssetManagementMotherboardFilter { DeviceI3Ds = batch });
                    var logicalDeviceInformation = await new AssetManagementLogicalDeviceWebServiceBL(Session).GetAssetManagementLogicalDeviceByFilter(new AssetManagementLogicalDeviceFilter { DeviceI3Ds = batch });
                    var videoControllerInformation = await new AssetManagementVideoControllerWebServiceBL(Session).GetAssetManagementVideoControllerByFilter(new AssetManagementVideoControllerFilter { DeviceI3Ds = batch });
                    var memoryInformation = await new AssetManagementMemoryWebServiceBL(Session).GetAssetManagementMemoryByFilter(new AssetManagementMemoryFilter { DeviceI3Ds = batch });
                    var processorInformation = await new AssetManagementProcessorWebServiceBL(Session).GetAssetManagementMemoryByFilter(new AssetManagementProcessorFilter() { DeviceI3Ds = batch });
                    // OS details are requested with the id batch directly rather than through a
                    // filter object.
                    var osInformation = await new AssetManagementOSWebServiceBL(Session).GetOsDetailsByDeviceI3Ds(batch);

                    // Each DTO built here gets only the detail rows of its own device out of the
                    // lists loaded for the whole batch.
                    AssetManagementInventoryInformationDTO Retrieve(AssetManagementDevice device)
                    {
                        // Each Where scans the whole batch list, so the work grows with the number
                        // of devices times the number of detail rows.
                        var mInfos = new AssetManagementInventoryInformationDTO
                        {
                            bitLockerInformation = bitLockerInformation.Where(x => x.DeviceI3D == device.I3D).ToList(),
                            networkAdapterInformation = networkAdapterInformation.Where(x => x.DeviceI3D == device.I3D).ToList(),
                            physicalDriveInformation = physicalDriveInformation.Where(x => x.DeviceI3D == device.I3D).ToList(),
                            motherboardInformation = motherboardInformation.Where(x => x.DeviceI3D == device.I3D).ToList(),
                            logicalDeviceInformation = logicalDeviceInformation.Where(x => x.DeviceI3D == device.I3D).ToList(),
                            videoControllerInformation = videoControllerInformation.Where(x => x.DeviceI3D == device.I3D).ToList(),
                            memoryInformation = memoryInformation.Where(x => x.DeviceI3D == device.I3D).ToList(),
                            processorInformation = processorInformation.Where(x => x.DeviceI3D == device.I3D).ToList(),
                            osInformation = osInformation.Where(x => x.DeviceI3D == device.I3D).ToList()
                        };

                        return mInfos;
                    }

                    // Only devices of the current batch become DTOs here. The results follow the
                    // order of foundDevices within each batch, and batches are appended in turn.
                    foundInfos.AddRange(foundDevices.Where(x => batch.Contains(x.I3D)).Select(Retrieve));
                }
            }

            // The list is empty when no device matched or the user may see none of them.
            return foundInfos;
        }
    }
}
