/*
 * Script 50287 executes "CreateNewOusToDeploymentRuleAssignmentTable" from the Monitoring2
 * collection and turns any non-error outcome into Result.AsSuccess.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50287 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50287; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(10, 20, 1, 1808); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreateNewOusToDeploymentRuleAssignmentTable");
            // The session passed in is handed straight to the helper; this method opens or closes
            // nothing itself, and returns the helper's result only when its status is Error.
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
