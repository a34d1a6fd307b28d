/*
 * Maps backup check records to the AssetManagementMSBackupChecks table through FluentNHibernate,
 * with I3D as the identifier.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

public class AssetManagementMSBackupCheckMaps : ClassMap<AssetManagementMSBackupCheck>
{
    public AssetManagementMSBackupCheckMaps()
    {
        Table("AssetManagementMSBackupChecks");

        Id(id => id.I3D);

        // The start, end and status columns may be null.
        Map(a => a.BackupStart).Length(256).Nullable();
        Map(a => a.BackupEnd).Length(256).Nullable();
        Map(a => a.BackupStatus).Length(500).Nullable();
        Map(a => a.IsCheckEnabled).Column("IsCheckEnabled");
        // Unlike the other columns, this one is declared not nullable.
        Map(a => a.ValidateBackDays).Column("ValidateBackDays").Not.Nullable();
    }
}
