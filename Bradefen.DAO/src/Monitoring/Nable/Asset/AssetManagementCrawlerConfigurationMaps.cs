/*
 * Maps the crawler configuration entity onto the AssetManagementCrawlerConfigurations table using
 * FluentNHibernate. All mappings are declared in the constructor, and NHibernate reads them when
 * the session factory is built. Apart from the id, the owner references and a few execution and
 * helpdesk fields, the columns come in groups per check type: an enabled flag, an interval and,
 * for most checks, an execution-start flag. Each Column string spells out the database column
 * explicitly, so renaming a C# property leaves the stored column name unchanged.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The class is a public ClassMap with a parameterless constructor, so it can be picked up when
/// mappings are loaded from this assembly, with no separate registration.
/// </summary>
public class AssetManagementCrawlerConfigurationMaps : ClassMap<AssetManagementCrawlerConfiguration>
{
    public AssetManagementCrawlerConfigurationMaps()
    {
        // Queries and inserts for this entity go to this table name, so renaming the table only
        // needs a change here.
        Table("AssetManagementCrawlerConfigurations");

        // No generator or column is given, so the id column is named I3D and its generation
        // strategy comes from FluentNHibernate defaults or conventions for the property's type.
        Id(id => id.I3D);

        // Customer and device are mapped as plain scalar values, not References. Loading a
        // configuration therefore joins nothing, and queries filter on the raw id values.
        Map(a => a.CustomerI3D).Column("CustomerI3D");
        Map(a => a.DeviceI3D).Column("DeviceI3D");

        // Adding a check means adding the entity property, a Map line here and a matching table
        // column. A mapped column that is missing from the table surfaces as an SQL error at query
        // time.
        Map(a => a.IsHardDriveCheckEnabled).Column("IsHardDriveCheckEnabled");
        Map(a => a.HardDriveCheckInterval).Column("HardDriveCheckInterval");
        Map(a => a.IsPatchesCheckEnabled).Column("IsPatchesCheckEnabled");
        Map(a => a.PatchesCheckInterval).Column("PatchesCheckInterval");
        Map(a => a.IsWindowsServiceCheckEnabled).Column("IsWindowsServiceCheckEnabled");
        Map(a => a.WindowsServiceCheckInterval).Column("WindowsServiceCheckInterval");
        Map(a => a.IsAntivirusCheckEnabled).Column("IsAntivirusCheckEnabled");
        Map(a => a.AntivirusCheckInterval).Column("AntivirusCheckInterval");
        Map(a => a.IsPingCheckEnabled).Column("IsPingCheckEnabled");
        Map(a => a.PingCheckInterval).Column("PingCheckInterval");
        Map(a => a.IsSnmpBackupCheckEnabled).Column("IsSnmpBackupCheckEnabled");
        Map(a => a.SnmpBackupCheckInterval).Column("SnmpBackupCheckInterval");
        Map(a => a.IsSqlCheckEnabled).Column("IsSqlCheckEnabled");
        Map(a => a.SqlCheckInterval).Column("SqlCheckInterval");
        Map(a => a.IsEventLogCheckEnabled).Column("IsEventLogCheckEnabled");
        Map(a => a.EventLogCheckInterval).Column("EventLogCheckInterval");
        Map(a => a.IsPowerShellCheckEnabled).Column("IsPowerShellCheckEnabled");
        Map(a => a.PowerShellCheckInterval).Column("PowerShellCheckInterval");
        Map(a => a.IsVendorWarrantyCheckEnabled).Column("IsVendorWarrantyCheckEnabled");
        Map(a => a.VendorWarrantyCheckInterval).Column("VendorWarrantyCheckInterval");
        Map(a => a.IsMSBackupCheckEnabled).Column("IsMSBackupCheckEnabled");
        Map(a => a.MSBackupCheckInterval).Column("MSBackupCheckInterval");
        Map(a => a.IsBackupStatusCheckEnabled).Column("IsBackupStatusCheckEnabled");
        Map(a => a.BackupStatusCheckInterval).Column("BackupStatusCheckInterval");
        Map(a => a.IsHttpCheckEnabled).Column("IsHttpCheckEnabled");
        Map(a => a.HttpCheckInterval).Column("HttpCheckInterval");
        Map(a => a.IsSnmpCheckEnabled).Column("IsSnmpCheckEnabled");
        Map(a => a.SnmpCheckInterval).Column("SnmpCheckInterval");

        Map(a => a.IsActive).Column("IsActive");

        // These execution settings sit beside the per-check flags as single columns, so one value
        // applies to the whole configuration row.
        Map(a => a.ExecutionTypeI3D).Column("ExecutionTypeI3D");
        Map(a => a.IsImmediateExecute).Column("IsImmediateExecute");
        Map(a => a.IsImmediateExecutePicked).Column("IsImmediateExecutePicked");

        // This block holds the execution-start flags for the checks enabled and timed above.
        // Checks added later keep their start flag next to their own enable and interval columns
        // instead.
        Map(a => a.IsHardDriveCheckExecutionStart).Column("IsHardDriveCheckExecutionStart");
        Map(a => a.IsPatchesCheckExecutionStart).Column("IsPatchesCheckExecutionStart");
        Map(a => a.IsWindowsServiceCheckExecutionStart).Column("IsWindowsServiceCheckExecutionStart");
        Map(a => a.IsAntivirusCheckExecutionStart).Column("IsAntivirusCheckExecutionStart");
        Map(a => a.IsPingCheckExecutionStart).Column("IsPingCheckExecutionStart");
        Map(a => a.IsSnmpBackupCheckExecutionStart).Column("IsSnmpBackupCheckExecutionStart");
        Map(a => a.IsSqlCheckExecutionStart).Column("IsSqlCheckExecutionStart");
        Map(a => a.IsEventLogCheckExecutionStart).Column("IsEventLogCheckExecutionStart");
        Map(a => a.IsPowerShellCheckExecutionStart).Column("IsPowerShellCheckExecutionStart");
        Map(a => a.IsVendorWarrantyCheckExecutionStart).Column("IsVendorWarrantyCheckExecutionStart");
        Map(a => a.IsMSBackupCheckExecutionStart).Column("IsMSBackupCheckExecutionStart");
        Map(a => a.IsBackupStatusCheckExecutionStart).Column("IsBackupStatusCheckExecutionStart");
        Map(a => a.IsHttpCheckExecutionStart).Column("IsHttpCheckExecutionStart");
        Map(a => a.IsSnmpCheckExecutionStart).Column("IsSnmpCheckExecutionStart");

        Map(a => a.IsSslCertificateCheckEnabled).Column("IsSslCertificateCheckEnabled");
        Map(a => a.SslCertificateCheckInterval).Column("SslCertificateCheckInterval");
        Map(a => a.IsSslCertificateCheckExecutionStart).Column("IsSslCertificateCheckExecutionStart");

        Map(a => a.IsCreateHelpdesk).Column("IsCreateHelpdesk");
        // Only the two helpdesk time columns are explicitly marked Nullable and given a length.
        // The length of 256 drives schema generation and the size of the query parameters.
        Map(a => a.HelpdeskStartTime).Column("HelpdeskStartTime").Length(256).Nullable();
        Map(a => a.HelpdeskEndTime).Column("HelpdeskEndTime").Length(256).Nullable();

        // ---------------- Additional checks ----------------
        Map(a => a.IsPerformanceCheckEnabled).Column("IsPerformanceCheckEnabled");
        Map(a => a.PerformanceCheckInterval).Column("PerformanceCheckInterval");
        Map(a => a.IsPerformanceCheckExecutionStart).Column("IsPerformanceCheckExecutionStart");

        Map(a => a.IsLoginFailedCheckEnabled).Column("IsLoginFailedCheckEnabled");
        Map(a => a.LoginFailedCheckInterval).Column("LoginFailedCheckInterval");
        Map(a => a.IsLoginFailedCheckExecutionStart).Column("IsLoginFailedCheckExecutionStart");

        Map(a => a.IsSmartCheckEnabled).Column("IsSmartCheckEnabled");
        Map(a => a.SmartCheckInterval).Column("SmartCheckInterval");
        Map(a => a.IsSmartCheckExecutionStart).Column("IsSmartCheckExecutionStart");

        Map(a => a.IsFileSizeCheckEnabled).Column("IsFileSizeCheckEnabled");
        Map(a => a.FileSizeCheckInterval).Column("FileSizeCheckInterval");
        Map(a => a.IsFileSizeCheckExecutionStart).Column("IsFileSizeCheckExecutionStart");

        Map(a => a.IsVmWareCheckEnabled).Column("IsVmWareCheckEnabled");
        Map(a => a.VmWareCheckInterval).Column("VmWareCheckInterval");
        Map(a => a.IsVmWareCheckExecutionStart).Column("IsVmWareCheckExecutionStart");

        Map(a => a.IsHyperVCheckEnabled).Column("IsHyperVCheckEnabled");
        Map(a => a.HyperVCheckInterval).Column("HyperVCheckInterval");
        Map(a => a.IsHyperVCheckExecutionStart).Column("IsHyperVCheckExecutionStart");

        // This is the last check group. Like every other mapping here, its Column strings repeat
        // the property names exactly.
        Map(a => a.IsApplicationCheckEnabled).Column("IsApplicationCheckEnabled");
        Map(a => a.ApplicationCheckInterval).Column("ApplicationCheckInterval");
        Map(a => a.IsApplicationCheckExecutionStart).Column("IsApplicationCheckExecutionStart");
    }
}
