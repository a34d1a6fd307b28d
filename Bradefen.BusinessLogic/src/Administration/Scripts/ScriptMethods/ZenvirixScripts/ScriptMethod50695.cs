/*
 * Replaces the BitLocker table created by script 50693 with a new layout and adds a second table,
 * AssetManagementBitlockerInformationKeyProtectors. GetSqlQueries yields the DROP first and then
 * the two AddTableIfNotExists statements. As a result, the old table is already gone when the new
 * definition of the same name is reached. The second table refers to the first through its
 * AssetManagementBitlockerInformationI3D int column.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50695 : BaseScriptMethod
{
    public override int ScriptNumber => 50695;

    public override Version ApplicationVersion => new Version(11, 0, 2203, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    /// <summary>
    /// The IF EXISTS guard lets this batch also run on databases where script 50693 never created
    /// the table.
    /// </summary>
    private string _deleteOldTable = @"IF EXISTS 
			(
			    SELECT * 
			    FROM INFORMATION_SCHEMA.TABLES 
			    WHERE TABLE_NAME = 'AssetManagementBitlockerInformation'
			) 
			BEGIN   
				DROP TABLE AssetManagementBitlockerInformation
			END";

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _deleteOldTable;
        yield return ScriptHelpers.AddTableIfNotExists("AssetManagementBitlockerInformation", ("ComputerName", "NVARCHAR(512)", false, null), ("MetadataVersion", "INT", false, null), ("EncryptionMethod", "INT", false, null), ("MountPoint", "NVARCHAR(32)", false, null), ("VolumeType", "INT", false, null), ("CapacityGB", "DECIMAL", false, null), ("VolumeStatus", "INT", false, null), ("EncryptionPercentage", "DECIMAL", false, null), ("ProtectionStatus", "BIT", false, null), ("DeviceI3D", "INT", false, null), ("CreatedAt", "DATETIME2", false, null), ("ChangedAt", "DATETIME2", false, null), ("IsDeleted", "BIT", false, null));
        // Each protector row holds its own KeyProtectorId and RecoveryPassword. Script 50693 had
        // kept a single RecoveryKey column on the main table instead.
        yield return ScriptHelpers.AddTableIfNotExists("AssetManagementBitlockerInformationKeyProtectors", ("AssetManagementBitlockerInformationI3D", "INT", false, null), ("KeyProtectorId", "NVARCHAR(512)", false, null), ("KeyProtectorType", "INT", false, null), ("KeyFileName", "NVARCHAR(512)", false, null), ("RecoveryPassword", "NVARCHAR(512)", false, null), ("CreatedAt", "DATETIME2", false, null), ("ChangedAt", "DATETIME2", false, null), ("IsDeleted", "BIT", false, null));
    }
}
