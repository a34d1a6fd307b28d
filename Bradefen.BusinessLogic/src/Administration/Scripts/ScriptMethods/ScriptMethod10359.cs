/*
 * Runs "AddColumnIsSystemCrawlerReinstallToTableAssetManagementDevices" from SQLScriptCollection3
 * under script number 10359 and returns the helper's Result directly.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10359 : IScriptMethod
    {
        public int ScriptNumber => 10359;

        public Version ApplicationVersion => new Version(2, 0, 31, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber,
                "AddColumnIsSystemCrawlerReinstallToTableAssetManagementDevices");
        }
    }
}
