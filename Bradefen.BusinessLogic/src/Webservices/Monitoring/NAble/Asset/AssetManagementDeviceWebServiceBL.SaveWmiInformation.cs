/*
 * Stores one WMI inventory report for a device. The device record is saved first, and its database
 * key is then written onto the report's category lists, or passed next to them, before each list
 * goes to its own business-logic class built on this instance's Session. Many categories replace
 * the stored data: they delete the device's existing rows through a filter and then save the
 * incoming ones. Others only save or update, or use smart-save calls that take the device key as
 * an argument. A category whose list is null or empty is skipped and keeps its stored data. Memory
 * is the one nested chain, where motherboard keys feed memory arrays and array keys reach memory
 * modules through tag matching, and the run ends by stamping the device's last-update time.
 */
using Bradefen.BusinessLogic.Helpers.WMI;
using Bradefen.BusinessLogic.WebServices.Dalrotia;
using Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;
using Bradefen.BusinessLogic.WebServices.DocuBoard.Misc;
using Bradefen.BusinessLogic.WebServices.Monitoring.Firewall;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.Antivirus;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset.MemoryArray;
using Bradefen.BusinessLogic.WebServices.WinUpdate;
using Bradefen.Common.Debugging;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.DocuBoard.AntiVirus;
using Bradefen.Data.WebServices.DocuBoard.Misc;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Monitoring.Helper;
using Bradefen.Interfaces.Dalrotia;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using Bradefen.Interfaces.DocuBoard.Misc;
using Bradefen.Interfaces.Monitoring.AssetManagement.Filters;
using Bradefen.Interfaces.Monitoring.Firewall;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Threading.Tasks;
using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Bitlocker;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Firewall;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Messages;
using NLog;

namespace Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;

public partial class AssetManagementDeviceWebServiceBL : BaseBL
{
    /// <summary>
    /// Returns an error only when the device itself can't be saved. After that, the results of the
    /// category saves are not read, apart from the motherboard step, so the method returns success
    /// once every section has run. An exception from any call propagates out and skips the
    /// remaining sections, including the last-update stamp.
    /// </summary>
    public async Task<Result> SaveAssetManagementWmiInformation(AssetManagementWMIInformationDTO wmiInformation, LoggedInUser user)
    {
        Guard.NotNull(wmiInformation, "wmiInformation");
        // Only the first entry of this list is saved below; any further entries are not read by
        // this method.
        Guard.NotNullOrEmpty(wmiInformation.AssetManagementDeviceDTO, "AssetManagementDeviceDTO");

        // Assigned only after the device save succeeds; this key links the category DTOs and
        // delete filters below to the device.
        int deviceI3D;

        using (var performanceTrace = PerformanceTracer.StartTrace())
        {
            // Created up front but used only by the BitLocker step near the end.
            WMIHelper WMIHelper = new(this.Session);

            Result<AssetManagementDeviceDTO> device;

            using (performanceTrace.StartSubTrace("Device"))
            {
                // The returned DTO supplies the device key here and the customer key later in the
                // BitLocker step.
                device = await this.SaveDevice(wmiInformation.AssetManagementDeviceDTO.FirstOrDefault(), user);
                // An error status and a null Data both count as failure, and returning here means
                // no category in the report is touched.
                if (device.Status == ResultStatus.Error || device.Data == null)
                {
                    // Read again only so the log entry can name the device that failed.
                    var failedDevice = wmiInformation.AssetManagementDeviceDTO.FirstOrDefault();
                    // Falls back to a fixed text when SaveDevice gave no message, so the logged
                    // and returned error is never blank.
                    var failMsg = !string.IsNullOrEmpty(device.Message) ? device.Message : "SaveDevice returned null data";
                    _logger.Error("SaveAssetManagementWmiInformation failed: SaveDevice returned error or null. DeviceGuid={DeviceGuid}, ShortName={ShortName}, Status={Status}, Message={Message}",
                        failedDevice?.DeviceGuid, failedDevice?.ShortName, device.Status, failMsg);
                    return Result.AsError(failMsg);
                }
                deviceI3D = device.Data.I3D;
            }

            using (performanceTrace.StartSubTrace("Applications"))
            {
                // EmptyIfNull makes a null list act like an empty one, so the whole category is
                // skipped and nothing stored for it is deleted or changed; every section below
                // uses the same guard.
                if (wmiInformation.AssetManagementApplicationDTO.EmptyIfNull().Any())
                {
                    AssetManagementApplicationWebServiceBL assetManagementApplicationWebServiceBl = new(this.Session);
                    // The device key is passed next to the list rather than written onto the DTOs
                    // here, so matching against stored applications is left to
                    // SmartSaveOrUpdateApplications.
                    await assetManagementApplicationWebServiceBl.SmartSaveOrUpdateApplications(wmiInformation.AssetManagementApplicationDTO, deviceI3D);
                }
            }

            using (performanceTrace.StartSubTrace("DalrotiaConfiguration"))
            {
                if (wmiInformation.DalrotiaConfiguration != null)
                {
                    AssetManagementDalrotiaConfigurationWebServiceBL assetManagementDalrotiaConfigurationWebServiceBl = new(this.Session);
                    // Removes the device's old Dalrotia configuration before saving the new one, so
                    // each device keeps at most the configuration from the latest report.
                    // DeviceI3D is not stamped onto this DTO here, so the incoming configuration
                    // must already carry it.
                    await assetManagementDalrotiaConfigurationWebServiceBl.DeleteDalrotiaConfigurations(new DalrotiaConfigurationFilter
                    {
                        DeviceI3Ds = deviceI3D.ObjectToList()
                    });
                    await assetManagementDalrotiaConfigurationWebServiceBl.SaveOrUpdateDalrotiaConfigurations(wmiInformation.DalrotiaConfiguration.ObjectToList());
                }
            }

            using (performanceTrace.StartSubTrace("AntivirusProducts"))
            {
                if (wmiInformation.AntivirusProducts.EmptyIfNull().Any())
                {
                    AssetManagementAntivirusProductWebServiceBL assetManagementAntivirusProductWebServiceBl = new(this.Session);
                    // The device's stored products are deleted before the incoming ones are saved,
                    // so a product missing from this report disappears. The save must come after
                    // the delete, because the new rows carry the same device key and would match
                    // the filter.
                    await assetManagementAntivirusProductWebServiceBl.DeleteAssetManagementAntivirusProducts(new AssetManagementAntivirusProductFilter
                    {
                        DeviceI3Ds = new List<int>()
                        {
                            deviceI3D
                        }
                    });
                    // The report's own DTOs are modified in place, and the same objects are then
                    // handed to the save.
                    wmiInformation.AntivirusProducts.ForEach((product) => product.DeviceI3D = deviceI3D);
                    await assetManagementAntivirusProductWebServiceBl.SaveOrUpdateAssetManagementAntivirusProducts(wmiInformation.AntivirusProducts.ToList());
                }
            }

            using (performanceTrace.StartSubTrace("FirewallStatus"))
            {
                if (wmiInformation.FirewallStatus.EmptyIfNull().Any())
                {
                    AssetManagementFirewallStatusWebServiceBL assetManagementFirewallStatusWebServiceBl = new(this.Session);
                    // Firewall status, and the batteries after it, follow the same order: delete
                    // by the device key, stamp the key, then save the whole list in one call.
                    await assetManagementFirewallStatusWebServiceBl.DeleteAssetManagementFirewallStatus(new AssetManagementFirewallStatusFilter
                    {
                        DeviceI3Ds = new List<int>()
                        {
                            deviceI3D
                        }
                    });
                    wmiInformation.FirewallStatus.ForEach((status) => status.DeviceI3D = deviceI3D);
                    await assetManagementFirewallStatusWebServiceBl.SaveOrUpdateAssetManagementFirewallStatus(wmiInformation.FirewallStatus.ToList());
                }
            }

            using (performanceTrace.StartSubTrace("Batteries"))
            {
                if (wmiInformation.Batteries.EmptyIfNull().Any())
                {
                    AssetManagementBatteryInfoWebServiceBL assetManagementBatteryInfoWebServiceBl = new(this.Session);
                    await assetManagementBatteryInfoWebServiceBl.DeleteAssetManagementBatteryInfos(new AssetManagementBatteryInfoFilter
                    {
                        DeviceI3Ds = new List<int>()
                        {
                            deviceI3D
                        }
                    });
                    wmiInformation.Batteries.ForEach((status) => status.DeviceI3D = deviceI3D);
                    await assetManagementBatteryInfoWebServiceBl.SaveOrUpdateAssetManagementBatteryInfos(wmiInformation.Batteries.ToList());
                }
            }

            using (performanceTrace.StartSubTrace("Driver"))
            {
                if (wmiInformation.AssetManagementDriverDTO.EmptyIfNull().Any())
                {
                    AssetManagementDriverWebServiceBL assetManagementDriverWebServiceBL = new(this.Session);
                    await assetManagementDriverWebServiceBL.SmartSaveOrUpdateDrivers(wmiInformation.AssetManagementDriverDTO, deviceI3D);
                }
            }

            using (performanceTrace.StartSubTrace("LogicalDevices"))
            {
                if (wmiInformation.AssetManagementLogicalDeviceDTO.EmptyIfNull().Any())
                {
                    AssetManagementLogicalDeviceWebServiceBL logicalDeviceWebServiceBl = new(this.Session);
                    // The delete filter uses the local key, not the DTOs, so stamping the key
                    // after it is fine.
                    await logicalDeviceWebServiceBl.DeleteAssetManagementLogicalDevicesByFilter(
                        new AssetManagementLogicalDeviceFilter
                        {
                            DeviceI3Ds = deviceI3D.ObjectToList()
                        });
                    wmiInformation.AssetManagementLogicalDeviceDTO.ForEach((status) => status.DeviceI3D = deviceI3D);

                    // Logical devices are written one call at a time, so a report with n devices
                    // makes n UpdateLogicalDevice calls.
                    foreach (var logicalDevice in wmiInformation.AssetManagementLogicalDeviceDTO)
                    {
                        await logicalDeviceWebServiceBl.UpdateLogicalDevice(logicalDevice);
                    }
                }
            }

            using (performanceTrace.StartSubTrace("MappedDrives"))
            {
                if (wmiInformation.AssetManagementMappedDriveDTO.EmptyIfNull().Any())
                {
                    AssetManagementMappedDriveWebServiceBL assetManagementMappedDriveWebServiceBl = new(this.Session);
                    // No delete runs for mapped drives; each incoming drive is stamped and passed
                    // to UpdateMappedDrive on its own.
                    wmiInformation.AssetManagementMappedDriveDTO.ForEach((x) => x.DeviceI3D = deviceI3D);
                    foreach (var mappedDrive in wmiInformation.AssetManagementMappedDriveDTO)
                    {
                        await assetManagementMappedDriveWebServiceBl.UpdateMappedDrive(mappedDrive);
                    }
                }
            }

            using (performanceTrace.StartSubTrace("Motherboard"))
            {
                if (wmiInformation.AssetManagementMotherboardDTO.EmptyIfNull().Any())
                {
                    AssetManagementMotherboardWebServiceBL assetManagementMotherboardWebServiceBl = new(this.Session);

                    // Motherboards are cleared by device key, and the memory arrays below are then
                    // cleared by the motherboard key returned from UpdateMotherboard.
                    await assetManagementMotherboardWebServiceBl.DeleteAssetManagementMotherboardByFilter(new AssetManagementMotherboardFilter
                    {
                        DeviceI3Ds = deviceI3D.ObjectToList()
                    });

                    foreach (var motherboard in wmiInformation.AssetManagementMotherboardDTO.EmptyIfNull())
                    {
                        motherboard.DeviceI3D = deviceI3D;
                        // result.Data is taken as the saved motherboard's key and becomes the
                        // parent key for the memory arrays.
                        Result<int> result = await assetManagementMotherboardWebServiceBl.UpdateMotherboard(motherboard);
                        // A failed update skips only the memory work for this motherboard, and the
                        // loop moves on to the next one.
                        if (result.Status == ResultStatus.Error)
                        {
                            continue;
                        }

                        // Memory arrays and modules are handled only inside a successful
                        // motherboard iteration, so a report with no motherboards stores no memory
                        // data. With several motherboards, this block runs once for each
                        // successful one, using the same array and module lists.
                        if (wmiInformation.AssetManagementMemoryArrayDTO.EmptyIfNull().Any())
                        {
                            AssetManagementMemoryArrayWebServiceBL memoryArrayWebServiceBl = new(this.Session);

                            // Removes the arrays stored under this motherboard key before the
                            // incoming arrays are saved under it.
                            await memoryArrayWebServiceBl.DeleteAssetManagementMemoryArrayByFilter(new AssetManagementMemoryArrayFilter
                            {
                                MotherboardI3Ds = new List<int>()
                                {
                                    result.Data
                                }
                            });

                            wmiInformation.AssetManagementMemoryArrayDTO.EmptyIfNull().ForEach((x) => x.MotherboardI3D = result.Data);
                            // The per-item results hold the saved arrays with their keys, and they
                            // are the only source for the module-to-array mapping below.
                            Result<List<ResultDTO<AssetManagementMemoryArrayDTO>>> saveMemoryArrays =
                                await memoryArrayWebServiceBl.SaveAssetManagementMemoryArrays(
                                    wmiInformation.AssetManagementMemoryArrayDTO.EmptyIfNull().ToList());

                            // A module is joined to an array through the location list. For
                            // example, a module Tag of "DIMM1 " trims to "DIMM1" and matches a
                            // location whose PhysicalMemoryTag is "DIMM1". That location's
                            // PhysicalMemoryArrayTag "A0" matches a saved array with Tag "A0", so
                            // the array's I3D becomes the module's MemoryArrayI3D. The comparison
                            // is exact string equality after trimming, and two null tags count as
                            // equal.
                            foreach (AssetManagementMemoryDTO assetManagementMemoryDto in wmiInformation
                                         .AssetManagementMemoryDTO.EmptyIfNull())
                            {
                                // A missing AssetManagementPhysicalMemoryLocation list is treated
                                // as empty, so no module finds a location.
                                var location = wmiInformation.AssetManagementPhysicalMemoryLocation.EmptyIfNull()
                                    .FirstOrDefault(f =>
                                        f.PhysicalMemoryTag?.Trim() == assetManagementMemoryDto.Tag?.Trim());

                                // Modules without a location keep whatever MemoryArrayI3D and
                                // DeviceI3D they arrived with. A found location with no matching
                                // saved array sets MemoryArrayI3D to null.
                                if (location != null)
                                {
                                    var arrayId = saveMemoryArrays.Data?.FirstOrDefault(f =>
                                        f.Data?.Tag?.Trim() == location.PhysicalMemoryArrayTag?.Trim());
                                    assetManagementMemoryDto.MemoryArrayI3D = arrayId?.Data?.I3D;
                                    assetManagementMemoryDto.DeviceI3D = deviceI3D;
                                }
                            }

                            AssetManagementMemoryWebServiceBL assetManagementMemoryWebServiceBL =
                                new AssetManagementMemoryWebServiceBL(this.Session);
                            // The delete keys are read from the modules after the first pass.
                            // Matched modules contribute this device's key, while an unmatched
                            // module contributes whatever DeviceI3D it arrived with.
                            await assetManagementMemoryWebServiceBL.DeleteAssetManagementMemoryByFilter(
                                new AssetManagementMemoryFilter
                                {
                                    DeviceI3Ds = wmiInformation.AssetManagementMemoryDTO.EmptyIfNull().Select(x => x.DeviceI3D)
                                        .ToList()
                                });
                            // Repeats the first pass's mapping, which yields the same values
                            // because none of its inputs are reassigned in between. It then writes
                            // every module, matched or not, through UpdateMemory.
                            foreach (var assetManagementMemoryDto in wmiInformation
                                         .AssetManagementMemoryDTO.EmptyIfNull())
                            {
                                var location = wmiInformation.AssetManagementPhysicalMemoryLocation.EmptyIfNull()
                                    .FirstOrDefault(f =>
                                        f.PhysicalMemoryTag?.Trim() == assetManagementMemoryDto.Tag?.Trim());

                                if (location != null)
                                {
                                    var arrayId = saveMemoryArrays.Data?.FirstOrDefault(f =>
                                        f.Data?.Tag?.Trim() == location.PhysicalMemoryArrayTag?.Trim());
                                    assetManagementMemoryDto.MemoryArrayI3D = arrayId?.Data?.I3D;
                                    assetManagementMemoryDto.DeviceI3D = deviceI3D;
                                }

                                await assetManagementMemoryWebServiceBL.UpdateMemory(assetManagementMemoryDto);
                            }
                        }
                    }
                }
            }

            using (performanceTrace.StartSubTrace("NetworkAdapters"))
            {
                if (wmiInformation.AssetManagementNetworkAdapterDTO.EmptyIfNull().Any())
                {
                    // The key is stamped before the delete here, but the filter uses the local
                    // key, so the order doesn't affect what is deleted.
                    wmiInformation.AssetManagementNetworkAdapterDTO.ForEach((x) => x.DeviceI3D = deviceI3D);

                    AssetManagementNetworkAdapterWebServiceBL assetManagementNetworkAdapterWebServiceBl = new(this.Session);
                    await assetManagementNetworkAdapterWebServiceBl.DeleteAssetManagementNetworkAdapterByFilter(
                        new AssetManagementNetworkAdapterFilter
                        {
                            DeviceI3Ds = deviceI3D.ObjectToList()
                        });

                    // Adapters must be written before configurations, because configurations are
                    // linked through the adapter I3D values on these DTOs after this loop.
                    foreach (var networkAdapter in wmiInformation.AssetManagementNetworkAdapterDTO)
                    {
                        await assetManagementNetworkAdapterWebServiceBl.UpdateNetworkAdapter(networkAdapter);
                    }

                    if (wmiInformation.NetworkAdapterConfigurations.EmptyIfNull().Any())
                    {
                        foreach (var adapterConfiguration in wmiInformation.NetworkAdapterConfigurations)
                        {
                            // A configuration is linked to the first adapter that has a non-zero
                            // I3D and the same DeviceID. For example, a configuration with
                            // DeviceId 7 and an adapter with DeviceID 7 and I3D 42 gives 42. With
                            // no match, or only matches still at I3D 0, it gets 0.
                            adapterConfiguration.NetworkAdapterI3D = wmiInformation.AssetManagementNetworkAdapterDTO
                                .FirstOrDefault(x => x.I3D != 0 && x.DeviceID == adapterConfiguration.DeviceId)?.I3D ?? 0;
                        }

                        // Configurations left at 0 are dropped rather than saved unlinked, and the
                        // save is skipped when none remain; no delete runs for configurations
                        // here.
                        var dto = wmiInformation.NetworkAdapterConfigurations.Where(x => x.NetworkAdapterI3D != 0)
                            .ToList();
                        if (dto.Count > 0)
                        {
                            await assetManagementNetworkAdapterWebServiceBl
                                .SaveOrUpdateAssetManagementNetworkAdapterConfiguration(dto);
                        }
                    }
                }
            }

            using (performanceTrace.StartSubTrace("OperatingSystem"))
            {
                if (wmiInformation.AssetManagementOSDTO.EmptyIfNull().Any())
                {
                    // Every OS DTO gets the key, but only the first one is passed to UpdateOS.
                    wmiInformation.AssetManagementOSDTO.ForEach((x) => x.DeviceI3D = deviceI3D);

                    AssetManagementOSWebServiceBL assetManagementOsWebServiceBl = new(this.Session);
                    await assetManagementOsWebServiceBl.UpdateOS(wmiInformation.AssetManagementOSDTO.FirstOrDefault());
                }
            }

            using (performanceTrace.StartSubTrace("Patches"))
            {
                if (wmiInformation.AssetManagementPatchDTO.EmptyIfNull().Any())
                {
                    AssetManagementPatchWebServiceBL assetManagementPatchWebServiceBl = new(this.Session);
                    // Patches are cleared through a call that takes the device key directly rather
                    // than a filter.
                    await assetManagementPatchWebServiceBl.DeleteAssetManagementPatchByDeviceById(deviceI3D);
                    wmiInformation.AssetManagementPatchDTO.ForEach((x) => x.DeviceI3D = deviceI3D);
                    await assetManagementPatchWebServiceBl.SaveOrUpdateAssetManagementPatches(
                        wmiInformation.AssetManagementPatchDTO.ToList());
                }
            }

            using (performanceTrace.StartSubTrace("PhysicalDrives"))
            {
                if (wmiInformation.AssetManagementPhysicalDriveDTO.EmptyIfNull().Any())
                {
                    AssetManagementPhysicalDriveWebServiceBL assetManagementPhysicalDriveWebServiceBl = new(this.Session);
                    wmiInformation.AssetManagementPhysicalDriveDTO.ForEach((x) => x.DeviceI3D = deviceI3D);
                    foreach (var physicalDrive in wmiInformation.AssetManagementPhysicalDriveDTO)
                    {
                        await assetManagementPhysicalDriveWebServiceBl.UpdatePhysicalDrive(physicalDrive);
                    }
                }
            }

            using (performanceTrace.StartSubTrace("Ports"))
            {
                if (wmiInformation.AssetManagementPortDTO.EmptyIfNull().Any())
                {
                    AssetManagementPortWebServiceBL assetManagementPortWebServiceBl = new(this.Session);
                    // No delete runs for ports; the whole list goes to SaveOrUpdatePortList in one
                    // call.
                    wmiInformation.AssetManagementPortDTO.ForEach((x) => x.DeviceI3D = deviceI3D);
                    await assetManagementPortWebServiceBl.SaveOrUpdatePortList(
                        wmiInformation.AssetManagementPortDTO.ToList());
                }
            }

            using (performanceTrace.StartSubTrace("Printers"))
            {
                if (wmiInformation.AssetManagementPrinterDTO.EmptyIfNull().Any())
                {
                    AssetManagementPrinterWebServiceBL assetManagementPrinterWebServiceBl = new(this.Session);
                    wmiInformation.AssetManagementPrinterDTO.ForEach((x) => x.DeviceI3D = deviceI3D);

                    // Printers, and the processors and physical drives handled the same way, get
                    // no delete here and are written one update call per item.
                    foreach (var printer in wmiInformation.AssetManagementPrinterDTO)
                    {
                        await assetManagementPrinterWebServiceBl.UpdatePrinter(printer);
                    }
                }
            }

            using (performanceTrace.StartSubTrace("Processors"))
            {
                if (wmiInformation.AssetManagementProcessorDTO.EmptyIfNull().Any())
                {
                    AssetManagementProcessorWebServiceBL assetManagementProcessorWebServiceBl = new(this.Session);
                    wmiInformation.AssetManagementProcessorDTO.ForEach((x) => x.DeviceI3D = deviceI3D);

                    foreach (var processors in wmiInformation.AssetManagementProcessorDTO)
                    {
                        await assetManagementProcessorWebServiceBl.UpdateProcessor(processors);
                    }
                }
            }

            using (performanceTrace.StartSubTrace("RaidControllers"))
            {
                if (wmiInformation.AssetManagementRAIDControllerDTO.EmptyIfNull().Any())
                {
                    AssetManagementRAIDControllerWebServiceBL assetManagementRAIDControllerWebServiceBl = new(this.Session);
                    // RAID controllers, USB devices and video controllers are cleared by device
                    // key first and then written one update call per item.
                    await assetManagementRAIDControllerWebServiceBl.DeleteAssetManagementRAIDControllerByFilter(
                        new AssetManagementRAIDControllerFilter
                        {
                            DeviceI3Ds = deviceI3D.ObjectToList()
                        });
                    wmiInformation.AssetManagementRAIDControllerDTO.ForEach((x) => x.DeviceI3D = deviceI3D);
                    foreach (var raidController in wmiInformation.AssetManagementRAIDControllerDTO)
                    {
                        await assetManagementRAIDControllerWebServiceBl.UpdateRAIDController(raidController);
                    }
                }
            }

            using (performanceTrace.StartSubTrace("Services"))
            {
                if (wmiInformation.AssetManagementServiceDTO.EmptyIfNull().Any())
                {
                    AssetManagementServiceWebServiceBL assetManagementServiceWebServiceBl = new(this.Session);
                    // Like applications and drivers, services are passed with the device key as a
                    // separate argument.
                    await assetManagementServiceWebServiceBl.SmartSaveOrUpdateServices(wmiInformation.AssetManagementServiceDTO, deviceI3D);
                }
            }

            using (performanceTrace.StartSubTrace("USBDevices"))
            {
                if (wmiInformation.AssetManagementUSBDeviceDTO.EmptyIfNull().Any())
                {
                    AssetManagementUSBDeviceWebServiceBL assetManagementUSBDeviceWebServiceBl = new(this.Session);
                    await assetManagementUSBDeviceWebServiceBl.DeleteAssetManagementUSBDevicesByFilter(
                        new AssetManagementUSBDeviceFilter
                        {
                            DeviceI3Ds = deviceI3D.ObjectToList()
                        });
                    wmiInformation.AssetManagementUSBDeviceDTO.ForEach((x) => x.DeviceI3D = deviceI3D);

                    foreach (var usbDevice in wmiInformation.AssetManagementUSBDeviceDTO)
                    {
                        await assetManagementUSBDeviceWebServiceBl.UpdateUSBDevice(usbDevice);
                    }
                }
            }

            using (performanceTrace.StartSubTrace("VideoControllers"))
            {
                if (wmiInformation.AssetManagementVideoControllerDTO.EmptyIfNull().Any())
                {
                    AssetManagementVideoControllerWebServiceBL assetManagementVideoControllerWebServiceBl = new(this.Session);
                    await assetManagementVideoControllerWebServiceBl.DeleteAssetManagementVideoControllersByFilter(
                        new AssetManagementVideoControllerFilter
                        {
                            DeviceI3Ds = deviceI3D.ObjectToList()
                        });
                    wmiInformation.AssetManagementVideoControllerDTO.ForEach((x) => x.DeviceI3D = deviceI3D);

                    foreach (var videoController in wmiInformation.AssetManagementVideoControllerDTO)
                    {
                        await assetManagementVideoControllerWebServiceBl.UpdateVideoController(videoController);
                    }
                }
            }

            using (performanceTrace.StartSubTrace("OSFeatures"))
            {
                if (wmiInformation.AssetManagementOSFeatureDTO.EmptyIfNull().Any())
                {
                    AssetManagementOSFeatureWebServiceBL osFeatureWebServiceBl = new(this.Session);
                    wmiInformation.AssetManagementOSFeatureDTO.ForEach((x) => x.DeviceI3D = deviceI3D);

                    // The OS feature and monitor filters take a single DeviceI3D, not the list the
                    // other filters use; the feature list is then saved in one call.
                    await osFeatureWebServiceBl.DeleteAssetManagementOSFeatureByFilter(new AssetManagementOSFeatureFilter
                    {
                        DeviceI3D = deviceI3D
                    });
                    await osFeatureWebServiceBl.SaveAssetManagementOSFeatureList(wmiInformation.AssetManagementOSFeatureDTO);
                }
            }

            using (performanceTrace.StartSubTrace("Monitors"))
            {
                if (wmiInformation.AssetManagementMonitorDTO.EmptyIfNull().Any())
                {
                    AssetManagementMonitorWebServiceBL monitorWebServiceBl = new(this.Session);

                    await monitorWebServiceBl.DeleteAssetManagementMonitorByFilter(
                        new AssetManagementMonitorFilter
                        {
                            DeviceI3D = deviceI3D
                        });

                    wmiInformation.AssetManagementMonitorDTO.ForEach((x) => x.DeviceI3D = deviceI3D);
                    // Monitors are saved one call per item after the device's stored monitors are
                    // deleted.
                    foreach (var monitor in wmiInformation.AssetManagementMonitorDTO)
                    {
                        await monitorWebServiceBl.SaveAssetManagementMonitor(monitor);
                    }
                }
            }

            using (performanceTrace.StartSubTrace("EventLogTypes"))
            {
                if (wmiInformation.AssetManagementDeviceEventLogTypeDtos.EmptyIfNull().Any())
                {
                    AssetManagementDeviceEventLogTypeWebServiceBL assetManagementDeviceEventLogTypeWebServiceBl = new(this.Session);
                    wmiInformation.AssetManagementDeviceEventLogTypeDtos.ForEach((x) => x.DeviceI3D = deviceI3D);
                    // Event log types are saved without a prior delete.
                    await assetManagementDeviceEventLogTypeWebServiceBl.SaveAssetManagementDeviceEventLogTypeList(wmiInformation.AssetManagementDeviceEventLogTypeDtos);
                }
            }

            using (performanceTrace.StartSubTrace("WindowsUpdates"))
            {
                if (wmiInformation.WindowsUpdates.EmptyIfNull().Any())
                {
                    WindowsUpdateCollectionWebServiceBL winUpdateWebService = new(this.Session);
                    // Windows updates get the device key as a separate argument instead of having
                    // it stamped onto each DTO here.
                    await winUpdateWebService.SaveInventoriedUpdates(wmiInformation.WindowsUpdates, deviceI3D);
                }
            }

            using (performanceTrace.StartSubTrace("BitlockerInformation"))
            {
                if (wmiInformation.BitlockerInformations.EmptyIfNull().Any())
                {
                    foreach (var assetManagementBitlockerInformationDTO in wmiInformation
                                 .BitlockerInformations)
                    {
                        // The customer key comes from the saved device, and a device without one
                        // gives 0 through the null-coalescing default.
                        assetManagementBitlockerInformationDTO.CustomerI3D =
                            device.Data.CustomerI3D ?? default;
                        assetManagementBitlockerInformationDTO.DeviceI3D = deviceI3D;
                    }

                    // Saved through the WMIHelper created at the start; apart from SaveDevice,
                    // this is the only call in the method that receives the logged-in user.
                    await WMIHelper.SaveBitlockerInformationInventoryData(
                        wmiInformation.BitlockerInformations, user);
                }
            }

            using (performanceTrace.StartSubTrace("AntivirusThreats"))
            {
                AntivirusThreatWebServiceBL antivirusWebServiceBL = new AntivirusThreatWebServiceBL(Session);

                // The device's stored threats are read even when the report holds none, though
                // they are used only when it does.
                var result = await antivirusWebServiceBL.GetAntivirusThreatsByFilter(new AntivirusThreatFilter()
                {
                    DeviceI3Ds = deviceI3D.ObjectToList()
                });

                var res = result;

                if (wmiInformation.AntivirusThreats.EmptyIfNull().Any())
                {
                    List<AntivirusThreatDTO> threats = new List<AntivirusThreatDTO>();

                    foreach (var antivirusThreat in wmiInformation.AntivirusThreats)
                    {
                        antivirusThreat.DeviceI3D = deviceI3D;

                        // Threats are matched by ThreatGUID through Equals. A new threat is added
                        // as it is, and a known one is replaced by whatever SetThreatToInventoried
                        // builds from the incoming and stored entries.
                        var existingVirus = res.FirstOrDefault(x => x.ThreatGUID.Equals(antivirusThreat.ThreatGUID));

                        if (existingVirus == null)
                        {
                            threats.Add(antivirusThreat);
                        }
                        else
                        {
                            var netAntivirusThreat = SetThreatToInventoried(antivirusThreat, existingVirus);
                            threats.Add(netAntivirusThreat);
                        }
                    }

                    // The merged list is saved in one call, and stored threats that are missing
                    // from the report are not deleted here.
                    await antivirusWebServiceBL.SaveOrUpdateAntivirusThreats(threats);
                }
            }

            using (performanceTrace.StartSubTrace("LastUpdate"))
            {
                // A new instance of this same class on the same Session records the device's last
                // update.
                var assetManagementDeviceWebServiceBl = new AssetManagementDeviceWebServiceBL(Session);
                // The timestamp is DateTime.Now, the server's local time and not UTC. This step
                // runs whenever the device save succeeded and no earlier call threw, even if every
                // category list was empty.
                var lastUpdateDto = new AssetManagementDeviceLastUpdateEntityDTO
                {
                    I3D = deviceI3D,
                    LastUpdate = DateTime.Now
                };

                await assetManagementDeviceWebServiceBl.SaveAssetManagementDeviceLastUpdateEntity(lastUpdateDto);
            }

            return Result.AsSuccess();
        }
    }
}
