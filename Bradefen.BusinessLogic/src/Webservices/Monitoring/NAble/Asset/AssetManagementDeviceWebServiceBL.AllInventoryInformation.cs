/*
 * Builds one inventory record per device that the user's filter lets them see. Device ids are sent
 * in batches to nine lookup methods, one per kind of hardware or software detail, and all their
 * results are collected in memory. Each device is then joined to its own rows by DeviceI3D. A
 * recalculation step runs on the assembled records before they are returned.
 */
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Core.Extensions;
using System.Runtime.CompilerServices;
using System;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

public partial class AssetManagementDeviceWebServiceBL : BaseBL
{
    public async Task<List<AssetManagementInventoryInformationDTO>> GetAllInventoryInformation(AssetManagementInventoryInformationFilter filter, LoggedInUser user)
    {
        var findCustomersFilter = new NAbleDeviceSearchFilter();
        // The helper takes the new filter and the user, and its result replaces the local filter;
        // its out value is discarded, so only the returned filter decides which devices are found.
        findCustomersFilter = GetCustomerFilterForDeviceTable(findCustomersFilter, user, out _);
        var visibleDevices = await ObjectProvider.Find(findCustomersFilter);

        IList<AssetManagementNetworkAdapterDTO> networkAdapterInformation = new List<AssetManagementNetworkAdapterDTO>();
        IList<AssetManagementPhysicalDriveDTO> physicalDriveInformation = new List<AssetManagementPhysicalDriveDTO>();
        IList<AssetManagementMotherboardDTO> motherboardInformation = new List<AssetManagementMotherboardDTO>();
        IList<AssetManagementLogicalDeviceDTO> logicalDeviceInformation = new List<AssetManagementLogicalDeviceDTO>();
        var bitLockerInformation = new List<AssetManagementBitlockerInformationDTO>();
        IList<AssetManagementVideoControllerDTO> videoControllerInformation = new List<AssetManagementVideoControllerDTO>();
        IList<AssetManagementOSDTO> osInformation = new List<AssetManagementOSDTO>();
        IList<AssetManagementProcessorDTO> processorInformation = new List<AssetManagementProcessorDTO>();
        IList<AssetManagementMemoryDTO> memoryInformation = new List<AssetManagementMemoryDTO>();

        // Ids are sent in chunks of at most 1000, so 2500 devices cause three rounds of lookups
        // (1000, 1000, 500). If no devices are found, the loop body never runs and every list
        // stays empty.
        foreach (var deviceIds in visibleDevices.Select(x => x.I3D).Chunk(1000).Select(x => x.ToList()))
        {
            bitLockerInformation.AddRange(await GetBitlockerInformation(deviceIds));
            // Concat followed by ToList builds a new list holding every row so far, so results
            // from earlier chunks are kept.
            networkAdapterInformation = networkAdapterInformation.Concat(await GetNetworkAdapterInformation(deviceIds)).ToList();
            physicalDriveInformation = physicalDriveInformation.Concat(await GetPhysicalDriveInformation(deviceIds)).ToList();
            motherboardInformation = motherboardInformation.Concat(await GetMotherboardInformation(deviceIds)).ToList();
            logicalDeviceInformation = logicalDeviceInformation.Concat(await GetLogicalDeviceInformation(deviceIds)).ToList();
            videoControllerInformation = videoControllerInformation.Concat(await GetVideoControllerInformation(deviceIds)).ToList();
            memoryInformation = memoryInformation.Concat(await GetMemoryInformation(deviceIds)).ToList();
            processorInformation = processorInformation.Concat(await GetProcessorInformation(deviceIds)).ToList();
            osInformation = osInformation.Concat(await GetOSInformation(deviceIds)).ToList();
        }

        // Each device scans every collected list for rows with its own DeviceI3D. Work therefore
        // grows with devices times rows, and a device with no rows gets empty lists.
        var returnValue = visibleDevices.Select(device => new AssetManagementInventoryInformationDTO
        {
            AssetManagementDeviceDTO = ObjectMapper.Map<AssetManagementDevice, AssetManagementDeviceDTO>(device),
            AssetManagementNetworkAdapterDTO = networkAdapterInformation.EmptyIfNull().Where(x => x.DeviceI3D == device.I3D).ToList(),
            AssetManagementPhysicalDriveDTO = physicalDriveInformation.EmptyIfNull().Where(x => x.DeviceI3D == device.I3D).ToList(),
            AssetManagementMotherboardDTO = motherboardInformation.EmptyIfNull().Where(x => x.DeviceI3D == device.I3D).ToList(),
            AssetManagementLogicalDeviceDTO = logicalDeviceInformation.EmptyIfNull().Where(x => x.DeviceI3D == device.I3D).ToList(),
            BitlockerInformations = bitLockerInformation.EmptyIfNull().Where(x => x.DeviceI3D == device.I3D).ToList(),
            AssetManagementVideoControllerDTO = videoControllerInformation.EmptyIfNull().Where(x => x.DeviceI3D == device.I3D).ToList(),
            AssetManagementOSDTO = osInformation.EmptyIfNull().FirstOrDefault(x => x.DeviceI3D == device.I3D),
            AssetManagementProcessorDTO = processorInformation.EmptyIfNull().Where(x => x.DeviceI3D == device.I3D).ToList(),
            AssetManagementMemoryDTO = memoryInformation.EmptyIfNull().Where(x => x.DeviceI3D == device.I3D).ToList()
        }).ToList();

        // ToList copies only the references, so any change the recalculation makes to the DTOs
        // themselves shows up in returnValue. The returned list is only handed back after this
        // await finishes.
        await returnValue.ToList().PartitionAsync(4L, new Func<IList<AssetManagementInventoryInformationDTO>, int, Task>(RecalculatePerformanceRelatedInformation)).ConfigureAwait(continueOnCapturedContext: false);

        return returnValue;
    }
}
