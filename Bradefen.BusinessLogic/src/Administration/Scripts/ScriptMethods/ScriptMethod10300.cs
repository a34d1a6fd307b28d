/*
 * Runs script step 10300 in two phases: the single view cvw_AccountSearchAcc goes through
 * CreateSpecialObjectAlterIfExists, then the statement CreateAccountCustomFilterTables from
 * SQLScriptCollection3 runs through ExecuteScriptStatement.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10300 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,6);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10300;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            string[] views = ["cvw_AccountSearchAcc"];
            foreach (var viewName in views)
            {
                var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, viewName);

                // A view failure returns early, so the statement below runs only after the view
                // call reports a non-Error status.
                if (result.Status == ResultStatus.Error) return result;
                
            }

            // This statement's Result, whatever its status, becomes the step's result.
            return await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "CreateAccountCustomFilterTables");

        }

    }
}
