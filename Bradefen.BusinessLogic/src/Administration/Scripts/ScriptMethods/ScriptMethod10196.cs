/*
 * Runs the single named statement ChecklistSomeChanges from SQLScriptCollection2 under script
 * number 10196. It returns the helper's Result as it is, so success or Error is decided entirely
 * inside ScriptHelpers.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10196 : IScriptMethod
    {
        public int ScriptNumber => 10196;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 9);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "ChecklistSomeChanges");
        }
    }
}
