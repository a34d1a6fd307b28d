/*
 * Returns one statement, built by ScriptHelpers.AddTableIfNotExists, that describes an
 * AssetManagementBitlockerInformation table with eleven columns. Every column tuple passes false
 * as its third element and null as its fourth.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50693 : BaseScriptMethod
{
    public override int ScriptNumber => 50693;

    public override Version ApplicationVersion => new Version(11, 0, 2203, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    public override IEnumerable<string> GetSqlQueries()
    {
        // Script 50695 drops this table and creates it again under the same name with a different
        // column set. A change made only here therefore does not last on databases that also run
        // 50695.
        yield return ScriptHelpers.AddTableIfNotExists("AssetManagementBitlockerInformation", ("VolumeType", "NVARCHAR(512)", false, null), ("VolumeLetter", "NVARCHAR(512)", false, null), ("CapacityGB", "DECIMAL", false, null), ("VolumeStatus", "INT", false, null), ("EncryptionPercentage", "DECIMAL", false, null), ("RecoveryKey", "NVARCHAR(512)", false, null), ("ProtectionStatus", "NVARCHAR(32)", false, null), ("DeviceI3D", "INT", false, null), ("CreatedAt", "DATETIME2", false, null), ("ChangedAt", "DATETIME2", false, null), ("IsDeleted", "BIT", false, null));
    }
}
