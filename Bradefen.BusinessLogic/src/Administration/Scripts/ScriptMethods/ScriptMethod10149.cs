/*
 * Runs the statement keyed MonitoringDataManipulation from the second script collection under
 * script 10149, classed as SystemData.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10149 : IScriptMethod
    {
        public int ScriptNumber => 10149;

        public System.Version ApplicationVersion => new System.Version(2,0,20,13);

        public ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var resultExecuteScriptStatement = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "MonitoringDataManipulation");
            // Only an Error status is forwarded; otherwise the helper's own result is discarded,
            // and a new success result is returned in its place.
            if (resultExecuteScriptStatement.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement;
            }

            return Result.AsSuccess();
        }
    }
}
