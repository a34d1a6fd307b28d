using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.Interfaces.BL;

#pragma warning disable 1591
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10141 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 10141; }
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
            Result result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "MonitoringDataManipulation");

            // Error hands the helper's Result back unchanged. Any other status is swapped for a
            // new success Result, so the helper's own Result goes no further.
            if (result.Status == ResultStatus.Error) {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
