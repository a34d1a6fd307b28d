/*
 * Fluent NHibernate class map for the AssetManagementDevice entity on the AssetManagementDevices
 * table. The constructor names the table and id, then maps each property to a column of the same
 * name except CustomerI3D. Columns marked Nullable may hold NULL. Two other maps, for
 * AssetManagementDeviceLastUpdateEntity and AssetManagementDeviceRestartUpdateEntity, write to the
 * same table, and the tree view's subselect reads from it, so any column renamed here must be
 * renamed there too.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces.Bitlocker;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A device of the asset inventory. Its customer name and emergency plan count are filled by the business logic.
/// Names: table and KundenI3D (the customer) from update scripts 10127, 50836 and 50846, CometDeviceId (NVARCHAR(256)) from 50853; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementDeviceMaps : ClassMap<AssetManagementDevice>
{
    public AssetManagementDeviceMaps()
    {
        Table("AssetManagementDevices");
        Id(m => m.I3D).Column("I3D");
        // The property is CustomerI3D, but the column keeps its script name KundenI3D. HQL uses
        // the property name and SQL uses the column name; the tree view subselect turns a NULL
        // here into 0 with COALESCE(d.KundenI3D, 0).
        Map(m => m.CustomerI3D).Column("KundenI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.ParentI3D).Column("ParentI3D").Nullable();
        Map(m => m.ShortName).Column("ShortName");
        Map(m => m.DeviceId).Column("DeviceId");
        Map(m => m.DeviceGuid).Column("DeviceGuid").Nullable();
        Map(m => m.Deleted).Column("Deleted");
        Map(m => m.CreatedOn).Column("CreatedOn").Nullable();
        Map(m => m.DeviceClass).Column("DeviceClass");
        Map(m => m.Uri).Column("Uri");
        Map(m => m.LongName).Column("LongName");
        Map(m => m.WarrantyExpiryDate).Column("WarrantyExpiryDate").Nullable();
        Map(m => m.DocumentationCategoryI3D).Column("DocumentationCategoryI3D").Nullable();
        Map(m => m.IsOnline).Column("IsOnline").Nullable();
        // The last-update map writes this column on its own, so a value loaded here can be older
        // than the row once that save runs.
        Map(m => m.LastUpdate).Column("LastUpdate").Nullable();
        Map(m => m.Status).Column("Status").Nullable();
        Map(m => m.SystemCrawlerVersion).Column("SystemCrawlerVersion");
        Map(m => m.VendorName).Column("VendorName");
        Map(m => m.SerialNumber).Column("SerialNumber");
        Map(m => m.SystemSKU).Column("SystemSKU");
        Map(m => m.SystemProductName).Column("SystemProductName");
        Map(m => m.SystemCrawlerNeedToInstall).Column("SystemCrawlerNeedToInstall").Nullable();
        Map(m => m.IsSystemCralwerInstalled).Column("IsSystemCralwerInstalled").Nullable();
        Map(m => m.SystemCrawlerInstalledDate).Column("SystemCrawlerInstalledDate").Nullable();
        Map(m => m.SystemCrawlerUpdatedDate).Column("SystemCrawlerUpdatedDate").Nullable();
        Map(m => m.SystemCrawlerStatus).Column("SystemCrawlerStatus");
        Map(m => m.LastActionDate).Column("LastActionDate").Nullable();
        Map(m => m.AdminPasswordStatus).Column("AdminPasswordStatus").Nullable();
        Map(m => m.Description).Column("Description");
        Map(m => m.DNSHostName).Column("DNSHostName");
        Map(m => m.Domain).Column("Domain");
        Map(m => m.PowerState).Column("PowerState").Nullable();
        Map(m => m.PowerSupplyState).Column("PowerSupplyState").Nullable();
        Map(m => m.SystemSKUNumber).Column("SystemSKUNumber");
        Map(m => m.ThermalState).Column("ThermalState").Nullable();
        Map(m => m.UserName).Column("UserName");
        Map(m => m.SystemType).Column("SystemType");
        Map(m => m.SystemCrawlerNeedToUnInstall).Column("SystemCrawlerNeedToUnInstall");
        Map(m => m.IsSystemCrawlerInstallingTimestamp).Column("IsSystemCrawlerInstallingTimestamp").Nullable();
        Map(m => m.IsSystemCrawlerUnInstallingTimestamp).Column("IsSystemCrawlerUnInstallingTimestamp").Nullable();
        Map(m => m.TotalPhysicalMemory).Column("TotalPhysicalMemory");
        Map(m => m.Model).Column("Model");
        Map(m => m.IsSystemCrawlerRestart).Column("IsSystemCrawlerRestart");
        // IsScheduleDeviceRestart, DeviceRestartDateTime and IsDeviceRestart are also saved on
        // their own by the restart update map, which holds only those three columns and the id.
        Map(m => m.IsScheduleDeviceRestart).Column("IsScheduleDeviceRestart");
        Map(m => m.DeviceRestartDateTime).Column("DeviceRestartDateTime").Nullable();
        // With int.MaxValue as the length, the log is not limited to the default string length of
        // the mapping.
        Map(m => m.SystemCrawlerRestartLog).Column("SystemCrawlerRestartLog").Length(int.MaxValue);
        Map(m => m.IsDeviceRestart).Column("IsDeviceRestart");
        Map(m => m.IsSystemCrawlerReinstall).Column("IsSystemCrawlerReinstall");
        Map(m => m.LastBoot).Column("LastBoot").Nullable();
        Map(m => m.Manufacturer).Column("Manufacturer");
        // The tree view map reads this column with the same ServiceWorkStatusType custom type, so
        // the two mappings must stay in step.
        Map(m => m.ServiceWorkStatus).Column("ServiceWorkStatus").CustomType<ServiceWorkStatusType>();
        Map(m => m.RiverviewerClientId).Column("RiverviewerClientId");
        Map(m => m.HasTpmModule).Column("HasTpmModule").Nullable();
        Map(m => m.BitlockerPassword).Column("BitlockerPassword");
        // The enum custom type is combined with Nullable, so a device whose encryption method is
        // unknown keeps NULL here rather than an enum value.
        Map(m => m.BitlockerEncryption).Column("BitlockerEncryption").CustomType<AssetManagementBitlockerEncryptionMethod>().Nullable();
        Map(m => m.ExecuteChecksImmediately).Column("ExecuteChecksImmediately");
        Map(m => m.PublicIpAddress).Column("PublicIpAddress");
        Map(m => m.TpmVersion).Column("TpmVersion");
        Map(m => m.TeamviewerClientId).Column("TeamviewerClientId");
        // The length of 256 matches the column's declared size, so values longer than 256
        // characters do not fit.
        Map(m => m.CometDeviceId).Column("CometDeviceId").Length(256);
        Map(m => m.RebootPending).Column("RebootPending");
    }
}
