/*
 * Runs the statement keyed DataManipulation from the second script collection for script 10152,
 * classed as SystemData.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10152 : IScriptMethod
    {
        public int ScriptNumber => 10152;

        public System.Version ApplicationVersion => new System.Version(2, 0, 21, 0);

        public ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // The key is passed together with ScriptNumber 10152 and the second collection; the
            // helper's Result, whatever its status, is returned directly.
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "DataManipulation");
        }
    }
}
