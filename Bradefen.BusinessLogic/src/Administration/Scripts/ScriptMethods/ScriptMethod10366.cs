/*
 * Runs "DeleteUnnecessaryTodoEntries" from SQLScriptCollection3 under script number 10366 and
 * returns whatever Result the helper reports.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10366 : IScriptMethod
    {
        public int ScriptNumber => 10366;

        public Version ApplicationVersion => new Version(2, 0, 31, 6);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection3, ScriptNumber,
                "DeleteUnnecessaryTodoEntries");
        }
    }
}
