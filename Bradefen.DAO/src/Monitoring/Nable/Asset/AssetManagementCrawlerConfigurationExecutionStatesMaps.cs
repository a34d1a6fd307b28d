/*
 * Maps the crawler execution-state entity onto rows of the AssetManagementCrawlerConfigurations
 * table with FluentNHibernate. The mapping is declared in the constructor: first the table, then
 * the key, then two customer and device columns and a run of per-check flag columns. NHibernate
 * uses this mapping when it loads or saves the entity.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    public class AssetManagementCrawlerConfigurationExecutionStatesMaps : ClassMap<AssetManagementCrawlerConfigurationExecutionStates>
    {
        public AssetManagementCrawlerConfigurationExecutionStatesMaps()
        {
            // The entity name differs from the table name, so the table is named explicitly; this
            // entity reads and writes rows of that table.
            Table("AssetManagementCrawlerConfigurations");
            // I3D is the primary key, so each entity instance corresponds to one row.
            Id(id => id.I3D);
            // CustomerI3D and DeviceI3D are mapped as plain scalar columns, not as references to
            // other entities.
            Map(a => a.CustomerI3D).Column("CustomerI3D");
            Map(a => a.DeviceI3D).Column("DeviceI3D");
            // Each column name is given explicitly, so renaming a property keeps it bound to the
            // same column.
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
            Map(a => a.IsSslCertificateCheckExecutionStart).Column("IsSslCertificateCheckExecutionStart");
            Map(a => a.IsPerformanceCheckExecutionStart).Column("IsPerformanceCheckExecutionStart");
            Map(a => a.IsLoginFailedCheckExecutionStart).Column("IsLoginFailedCheckExecutionStart");
            Map(a => a.IsSmartCheckExecutionStart).Column("IsSmartCheckExecutionStart");
            Map(a => a.IsFileSizeCheckExecutionStart).Column("IsFileSizeCheckExecutionStart");
            Map(a => a.IsVmWareCheckExecutionStart).Column("IsVmWareCheckExecutionStart");
            Map(a => a.IsHyperVCheckExecutionStart).Column("IsHyperVCheckExecutionStart");
            // A ClassMap persists only the properties it lists, so any new flag on the entity
            // needs its own Map line here.
            Map(a => a.IsApplicationCheckExecutionStart).Column("IsApplicationCheckExecutionStart");
        }
    }
}
