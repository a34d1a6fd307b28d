/*
 * Yields two statements that add columns to the scan tables created by ScriptMethod50728: ScanType
 * with default "0", and ExecutedAt with "GetDate()", which is a SQL Server function call rather
 * than a literal value.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50731 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2303);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicyScans", "ScanType", "int", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicyScanResults", "ExecutedAt", "datetime2", false, "GetDate()");
        }
    }
}
