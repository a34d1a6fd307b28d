/*
 * Runs the statement keyed UpdateTableAssetManagementMonitors from the second script collection
 * under script 10153.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{

    internal class ScriptMethod10153 : IScriptMethod
    {
        public int ScriptNumber => 10153;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // There is no status check here: an error or a success from the helper is handed back
            // unchanged for the caller to act on.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "UpdateTableAssetManagementMonitors");
        }
    }
}
