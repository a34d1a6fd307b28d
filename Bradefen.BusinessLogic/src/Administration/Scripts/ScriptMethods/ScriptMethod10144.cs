/*
 * Runs the single statement keyed AddWorkerKindColumnToChecklistsTableIfNotExists from the second
 * script collection for script 10144.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10144 : IScriptMethod
    {
        public int ScriptNumber => 10144;

        public System.Version ApplicationVersion => new System.Version(2,0,20,13);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddWorkerKindColumnToChecklistsTableIfNotExists");
        }
    }
}
