/*
 * Yields two statements that add Status (int) and CanUserReportBlockedWebSites (BIT) to
 * AssetManagementAntivirusPolicy, both passed true with no default; ScriptMethod50727 and
 * ScriptMethod50728 add further columns to the same table.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50722 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2211, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicy", "Status", "int", true);
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementAntivirusPolicy", "CanUserReportBlockedWebSites", "BIT", true);
        }
    }
}
