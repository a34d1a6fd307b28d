/*
 * Maps the asset inventory product's per-device state to a single row, tied to its device only
 * through the plain DeviceI3D column. No reference or list is mapped, so loading or saving a row
 * touches no other entity. Counters, last-seen names, hashes and dates are written exactly as the
 * entity holds them, with nothing computed in the mapping.
 */
using Bradefen.Data.Entities.Dalrotia;
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.DAO.Mappings.Dalrotia;

/// <summary>
/// The asset inventory product's state on a device: table AssetManagementDalrotiaDeviceInformation (update script 50890;
/// its columns carry the names of the properties).
/// </summary>
public class AssetManagementDalrotiaDeviceInformationMaps : BaseMaps<AssetManagementDalrotiaDeviceInformation>
{
    public AssetManagementDalrotiaDeviceInformationMaps()
    {
        Table("AssetManagementDalrotiaDeviceInformation");
        Map(x => x.DeviceI3D);
        Map(x => x.LicenseKeyFileHash);
        Map(x => x.UpdateRequired);
        Map(x => x.ProductVersion);
        Map(x => x.FilesInQuarantine);
        Map(x => x.FilesSuspicious);
        Map(x => x.FilesRemoved);
        Map(x => x.FilesRepaired);
        Map(x => x.FilesRenamed);
        Map(x => x.FilesDetected);
        Map(x => x.LastFileScanned);
        Map(x => x.LastFileDetected);
        Map(x => x.LastDetectionGuard);
        Map(x => x.LastDetectionMailGuard);
        Map(x => x.EmailsScanned);
        Map(x => x.EmailsDetected);
        Map(x => x.EmailsSuspicious);
        Map(x => x.EmailsSent);
        Map(x => x.EmailsReceived);
        Map(x => x.LastDetectionWebGuard);
        Map(x => x.LastUrlScanned);
        Map(x => x.LastUrlDetected);
        Map(x => x.URLsScanned);
        Map(x => x.URLsDetected);
        Map(x => x.URLsBlocked);
        Map(x => x.URLsIgnored);
        Map(x => x.FoldersScanned);
        Map(x => x.ObjectsScanned);
        Map(x => x.NumberWarnings);
        // ScanDate, UpdateDate and LicenseExpiration may hold NULL, so a row can exist before any
        // scan, update or licence date is known; if a matching property were a non-nullable value
        // type, loading a NULL would fail.
        Map(x => x.ScanDate).Nullable();
        Map(x => x.ScanDuration);
        Map(x => x.FilesScanned);
        Map(x => x.LastDetectionScanner);
        Map(x => x.SizeOfDownloadedItems);
        Map(x => x.UpdateDate).Nullable();
        Map(x => x.UpdateDuration);
        Map(x => x.FilesUpdated);
        Map(x => x.UpdateSuccessful);
        Map(x => x.LicenseExpiration).Nullable();
        // CustomType with the enum type stores ProductID as the enum's numeric value rather than
        // its name, so renumbering a DalrotiaProductVersionEnum member changes the meaning of rows
        // already stored, while renaming one does not.
        Map(x => x.ProductID).CustomType<DalrotiaProductVersionEnum>();
        Map(x => x.InstallPath);
        Map(x => x.TemplateI3D).Nullable();
    }
}
