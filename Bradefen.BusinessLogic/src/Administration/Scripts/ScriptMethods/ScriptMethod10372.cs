/*
 * Runs "CreateTableAssetManagementNetworkAdapter" from SQLScriptCollection3 under script number
 * 10372 and returns the helper's Result unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10372 : IScriptMethod
    {
        public int ScriptNumber => 10372;

        public Version ApplicationVersion => new Version(2, 0, 32, 3);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber,
                "CreateTableAssetManagementNetworkAdapter");
        }
    }
}
