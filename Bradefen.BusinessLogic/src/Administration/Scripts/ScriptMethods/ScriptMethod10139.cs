using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10139 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10139; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(2, 0, 20, 6); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.SystemData; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "MonitoringViewExec");

            // Error passes the helper's Result back unchanged. Any other status is replaced by a
            // new success Result, so details in the helper's Result are not forwarded.
            if (result.Status == ResultStatus.Error) {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
