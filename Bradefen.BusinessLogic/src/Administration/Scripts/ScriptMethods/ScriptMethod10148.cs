/*
 * Runs the statement keyed MonitoringViewExec from the second script collection for script 10148,
 * which is classed as SystemData rather than TableManipulation.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10148 : IScriptMethod
    {
        public int ScriptNumber => 10148;

        public System.Version ApplicationVersion => new System.Version(2,0,20,13);

        public ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var resultExecuteScriptStatement = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "MonitoringViewExec");
            // An Error result is returned as it is; any other status is replaced by a plain
            // success result below.
            if (resultExecuteScriptStatement.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement;
            }

            return Result.AsSuccess();
        }
    }
}
