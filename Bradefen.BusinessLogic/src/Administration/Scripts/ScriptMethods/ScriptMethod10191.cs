/*
 * Runs the single statement AddParameterToReportGroups from SQLScriptCollection2 under script
 * number 10191. It returns the helper's Result unchanged, so an Error status from the helper
 * reaches the caller directly.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10191 : IScriptMethod
    {
        public int ScriptNumber => 10191;

        public System.Version ApplicationVersion => new System.Version(2, 0, 24, 5);

        public ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddParameterToReportGroups");
        }
    }
}
