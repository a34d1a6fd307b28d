/*
 * Builds one inventory record per device a filter selects, joining the device row with its network
 * adapters, drives, motherboard, logical devices, BitLocker, video controllers, operating system,
 * processors and memory. GetInventoryInformationByDeviceI3Ds loads the devices first and then
 * walks their ids in chunks. For each chunk, nine helpers each query one row table for those ids
 * through GetDeviceRows, and the rows are grouped per device in memory. All queries share the
 * class's Session and run one after another.
 */
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

/// <summary>
/// The inventory of devices: each device with the hardware, operating system and BitLocker rows
/// the inventory stored for it.
/// </summary>
public partial class AssetManagementDeviceWebServiceBL : BaseBL
{
    /// <summary>
    /// The inventory of the devices that match the filter: its device ids, created after
    /// CreatedNewerThan, last updated before LastContactOlderThan (each when given); with paging,
    /// one page (1-based) of them in id order.
    /// </summary>
    public async Task<List<AssetManagementInventoryInformationDTO>> GetInventoryInformationByDeviceI3Ds(AssetManagementInventoryInformationFilter filter, LoggedInUser user)
    {
        // A null filter or id list becomes an empty list and null dates, and each of those turns
        // its clause in where off, so a null filter matches every device.
        var deviceI3Ds = filter?.DeviceI3Ds ?? new List<int>();
        var createdNewerThan = filter?.CreatedNewerThan;
        var lastContactOlderThan = filter?.LastContactOlderThan;
        // Both date tests are strict: a device created exactly at CreatedNewerThan, or last
        // updated exactly at LastContactOlderThan, is left out.
        Expression<Func<AssetManagementDevice, bool>> where = d =>
            (deviceI3Ds.Count == 0 || deviceI3Ds.Contains(d.I3D)) &&
            (createdNewerThan == null || d.CreatedOn > createdNewerThan) &&
            (lastContactOlderThan == null || d.LastUpdate < lastContactOlderThan);

        var dao = Session.GetGenericDAO<AssetManagementDevice>();
        // Paging applies only when IsPaging is true and Page and EntriesPerPage are both above
        // zero; in any other case, such as Page 0, every matching device is returned instead of an
        // empty page. Example: Page 3 with 50 entries skips (3 - 1) * 50 = 100 devices and takes
        // the next 50.
        var devices = filter?.IsPaging == true && filter.Page > 0 && filter.EntriesPerPage > 0
            ? await dao.GetPageList(where, d => d.I3D, false, (filter.Page - 1) * filter.EntriesPerPage, filter.EntriesPerPage)
            : await dao.GetEntityList(where);

        var result = new List<AssetManagementInventoryInformationDTO>();
        // Ids go in chunks of at most 1000, each made a List for the helpers' Contains predicates;
        // 2500 devices give chunks of 1000, 1000 and 500, so three rounds of nine queries.
        foreach (var ids in devices.Select(d => d.I3D).Chunk(1000).Select(c => c.ToList()))
        {
            // Each lookup is awaited before the next starts, so a chunk's queries never overlap on
            // the Session.
            var networkAdapters = await GetNetworkAdapterInformation(ids);
            var physicalDrives = await GetPhysicalDriveInformation(ids);
            var motherboards = await GetMotherboardInformation(ids);
            var logicalDevices = await GetLogicalDeviceInformation(ids);
            var bitlocker = await GetBitlockerInformation(ids);
            var videoControllers = await GetVideoControllerInformation(ids);
            var operatingSystems = await GetOSInformation(ids);
            var processors = await GetProcessorInformation(ids);
            var memories = await GetMemoryInformation(ids);

            // Only this chunk's devices are mapped, in the order the device query returned them. A
            // device with no rows of a kind gets an empty list, and for the operating system only
            // the first matching row is kept, or null when there is none.
            result.AddRange(devices.Where(d => ids.Contains(d.I3D)).Select(device => new AssetManagementInventoryInformationDTO
            {
                I3D = device.I3D,
                AssetManagementDeviceDTO = ObjectMapper.Map<AssetManagementDevice, AssetManagementDeviceDTO>(device),
                AssetManagementNetworkAdapterDTO = networkAdapters.Where(x => x.DeviceI3D == device.I3D).ToList(),
                AssetManagementPhysicalDriveDTO = physicalDrives.Where(x => x.DeviceI3D == device.I3D).ToList(),
                AssetManagementMotherboardDTO = motherboards.Where(x => x.DeviceI3D == device.I3D).ToList(),
                AssetManagementLogicalDeviceDTO = logicalDevices.Where(x => x.DeviceI3D == device.I3D).ToList(),
                BitlockerInformations = bitlocker.Where(x => x.DeviceI3D == device.I3D).ToList(),
                AssetManagementVideoControllerDTO = videoControllers.Where(x => x.DeviceI3D == device.I3D).ToList(),
                AssetManagementOSDTO = operatingSystems.FirstOrDefault(x => x.DeviceI3D == device.I3D),
                AssetManagementProcessorDTO = processors.Where(x => x.DeviceI3D == device.I3D).ToList(),
                AssetManagementMemoryDTO = memories.Where(x => x.DeviceI3D == device.I3D).ToList()
            }));
        }
        // Empty, not null, when no device matches.
        return result;
    }

    private Task<List<AssetManagementNetworkAdapterDTO>> GetNetworkAdapterInformation(List<int> deviceI3Ds) =>
        GetDeviceRows<AssetManagementNetworkAdapter, AssetManagementNetworkAdapterDTO>(x => deviceI3Ds.Contains(x.DeviceI3D));

    private Task<List<AssetManagementPhysicalDriveDTO>> GetPhysicalDriveInformation(List<int> deviceI3Ds) =>
        GetDeviceRows<AssetManagementPhysicalDrive, AssetManagementPhysicalDriveDTO>(x => deviceI3Ds.Contains(x.DeviceI3D));

    private Task<List<AssetManagementMotherboardDTO>> GetMotherboardInformation(List<int> deviceI3Ds) =>
        GetDeviceRows<AssetManagementMotherboard, AssetManagementMotherboardDTO>(x => deviceI3Ds.Contains(x.DeviceI3D));

    private Task<List<AssetManagementLogicalDeviceDTO>> GetLogicalDeviceInformation(List<int> deviceI3Ds) =>
        GetDeviceRows<AssetManagementLogicalDevice, AssetManagementLogicalDeviceDTO>(x => deviceI3Ds.Contains(x.DeviceI3D));

    private Task<List<AssetManagementBitlockerInformationDTO>> GetBitlockerInformation(List<int> deviceI3Ds) =>
        GetDeviceRows<AssetManagementBitlockerInformation, AssetManagementBitlockerInformationDTO>(x => deviceI3Ds.Contains(x.DeviceI3D));

    private Task<List<AssetManagementVideoControllerDTO>> GetVideoControllerInformation(List<int> deviceI3Ds) =>
        GetDeviceRows<AssetManagementVideoController, AssetManagementVideoControllerDTO>(x => deviceI3Ds.Contains(x.DeviceI3D));

    /// <summary>
    /// Returns every OS row of the chunk; the caller keeps one per device.
    /// </summary>
    private Task<List<AssetManagementOSDTO>> GetOSInformation(List<int> deviceI3Ds) =>
        GetDeviceRows<AssetManagementOS, AssetManagementOSDTO>(x => deviceI3Ds.Contains(x.DeviceI3D));

    private Task<List<AssetManagementProcessorDTO>> GetProcessorInformation(List<int> deviceI3Ds) =>
        GetDeviceRows<AssetManagementProcessor, AssetManagementProcessorDTO>(x => deviceI3Ds.Contains(x.DeviceI3D));

    private Task<List<AssetManagementMemoryDTO>> GetMemoryInformation(List<int> deviceI3Ds) =>
        GetDeviceRows<AssetManagementMemory, AssetManagementMemoryDTO>(x => deviceI3Ds.Contains(x.DeviceI3D));

    /// <summary>
    /// Shared by all nine helpers: one query on the generic DAO for TEntity, then each row mapped
    /// to TDto in the order the DAO returns.
    /// </summary>
    private async Task<List<TDto>> GetDeviceRows<TEntity, TDto>(Expression<Func<TEntity, bool>> where) where TEntity : class
    {
        var rows = await Session.GetGenericDAO<TEntity>().GetEntityList(where);
        return rows.Select(ObjectMapper.Map<TEntity, TDto>).ToList();
    }
}
