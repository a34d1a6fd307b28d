/*
 * Runs the single statement AddProjectNumberTohlpdsk_requests from SQLScriptCollection3 through
 * ScriptHelpers.ExecuteScriptStatement, as script 10382 for version 2.0.32.7.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10382 : IScriptMethod
    {
        public int ScriptNumber => 10382;

        public System.Version ApplicationVersion => new(2, 0, 32, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        /// <summary>
        /// ScriptNumber goes to the helper along with the statement name, and the helper's Result
        /// is returned without being inspected.
        /// </summary>
        public async Task<Result> ExecuteScript(DAOSession session)
            => await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "AddProjectNumberTohlpdsk_requests");
    }
}
