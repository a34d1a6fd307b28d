/*
 * Redefines two columns by dropping and re-adding them. MountPoint on
 * AssetManagementBitlockerInformation becomes NVARCHAR(128), passed with false and an empty-string
 * default. BiosVersion on AssetManagementMotherboard becomes NVARCHAR(1024), passed with true.
 * Each drop is yielded before its add, so the column is gone by the time AddColumnIfNotExists is
 * reached with the new type.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50709 : BaseScriptMethod
{
    public override int ScriptNumber => 50709;

    public override Version ApplicationVersion => new Version(11, 0, 2209, 0);

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.DropColumnIfExists("AssetManagementBitlockerInformation", "MountPoint");
        yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementBitlockerInformation", "MountPoint", "NVARCHAR(128)", false, "''");
        yield return ScriptHelpers.DropColumnIfExists("AssetManagementMotherboard", "BiosVersion");
        yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementMotherboard", "BiosVersion", "NVARCHAR(1024)", true);
    }
}
