/*
 * Runs two statements from SQLScriptCollection3 under script number 10364:
 * "CreateAccountI3DColumnForToDoListeTableIfNotExists", then "AccountActivityFixes".
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10364 : IScriptMethod
    {
        public int ScriptNumber { get; } = 10364;

        public Version ApplicationVersion => new Version(2, 0, 31, 5);

        public ScriptMethodKind MethodKind { get; } = ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "CreateAccountI3DColumnForToDoListeTableIfNotExists");

            // Only an Error status stops here; any other status lets the second statement run.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }

            // The second statement's Result is returned as it is, so its status, not a fresh
            // success, becomes the method's outcome.
            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber,
                 "AccountActivityFixes");

            return result;
        }
    }
}
