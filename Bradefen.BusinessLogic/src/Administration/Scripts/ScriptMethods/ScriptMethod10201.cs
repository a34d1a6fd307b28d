/*
 * Runs the named statement ChecklistsAddStatusRemoveNextChecklistI3D from SQLScriptCollection2
 * under script number 10201 and returns the helper's Result directly. The method adds no checks of
 * its own, so any Error status comes only from ScriptHelpers.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10201 : IScriptMethod
    {
        public int ScriptNumber => 10201;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 10);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "ChecklistsAddStatusRemoveNextChecklistI3D");
        }
    }
}
