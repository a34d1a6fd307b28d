/*
 * Maps the AssetManagementCrawlerConfigurationOverview entity to a single table source for
 * FluentNHibernate. Each loaded row carries a customer and device reference and, for each crawler
 * check type, an enabled flag, an interval and an execution-start flag. The constructor only
 * records mapping metadata. NHibernate reads that metadata when its configuration is built, then
 * uses it to generate the SELECT column list and fill the entity's properties.
 */
namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    using Bradefen.Data.Entities.Monitoring.Nable.Assets;
    using FluentNHibernate.Mapping;

    /// <summary>
    /// Maps for AssetManagementCrawlerConfigurationOverview
    /// </summary>
    public class AssetManagementCrawlerConfigurationOverviewMaps : ClassMap<AssetManagementCrawlerConfigurationOverview>
    {
        /// <summary>
        /// Constructor the the Maps
        /// </summary>
        public AssetManagementCrawlerConfigurationOverviewMaps()
        {
            // Every column below is read from this one source. A column listed here that does not
            // exist there makes the generated query fail when the entity is loaded, not when this
            // constructor runs.
            Table("cvw_AssetManagementCrawlerConfigurationsOverview");
            // With no column given, the identifier binds to a column of the same name, I3D.
            // NHibernate uses it to tell entities apart within a session, so it must be unique per
            // row.
            Id(id => id.I3D);

            // Column names are spelled out even where they equal the property name. Renaming a
            // property therefore leaves the SQL column unchanged, and renaming a column means
            // editing the string here.
            Map(a => a.CustomerI3D).Column("CustomerI3D");
            // Nullable() permits nulls in this column only for schema generation or validation; it
            // does not change the property type. A null read into a non-nullable value-type
            // property still fails at load time.
            Map(a => a.CustomerName).Column("CustomerName").Nullable();
            Map(a => a.DeviceI3D).Column("DeviceI3D");
            Map(a => a.DeviceName).Column("DeviceName").Nullable();
            // Each check type is mapped as an Is...Enabled flag followed by its ...Interval. For
            // the check types up to SNMP, the matching Is...ExecutionStart flag is mapped further
            // down. From the SSL certificate check onward, all three appear together.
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
            // The columns from here describe the configuration as a whole rather than a single
            // check.
            Map(a => a.IsActive).Column("IsActive");
            Map(a => a.ExecutionTypeI3D).Column("ExecutionTypeI3D");
            Map(a => a.IsImmediateExecute).Column("IsImmediateExecute");
            Map(a => a.IsImmediateExecutePicked).Column("IsImmediateExecutePicked");
            // These are the execution-start flags for the checks whose Enabled and Interval pairs
            // appear above, listed in the same order, so a missing entry is easy to spot.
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
            // A new check type follows this triple: map its Enabled flag, Interval and
            // ExecutionStart flag, and make sure all three columns exist in the table source.
            Map(a => a.IsSslCertificateCheckEnabled).Column("IsSslCertificateCheckEnabled");
            Map(a => a.SslCertificateCheckInterval).Column("SslCertificateCheckInterval");
            Map(a => a.IsSslCertificateCheckExecutionStart).Column("IsSslCertificateCheckExecutionStart");
            Map(a => a.IsCreateHelpdesk).Column("IsCreateHelpdesk");
            // Length(256) sets the column size for schema generation and string parameter sizing.
            // It has an effect only if the helpdesk time properties are string-typed, and both of
            // them may be null.
            Map(a => a.HelpdeskStartTime).Column("HelpdeskStartTime").Length(256).Nullable();
            Map(a => a.HelpdeskEndTime).Column("HelpdeskEndTime").Length(256).Nullable();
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
            Map(a => a.IsApplicationCheckEnabled).Column("IsApplicationCheckEnabled");
            Map(a => a.ApplicationCheckInterval).Column("ApplicationCheckInterval");
            // Mapping order does not affect how values bind to properties; it only shapes the
            // column order in generated SQL.
            Map(a => a.IsApplicationCheckExecutionStart).Column("IsApplicationCheckExecutionStart");
        }
    }
}
