/*
 * Executes "CreateOuToDeploymentRuleAssignmentTable" from the Monitoring2 collection as script
 * 50284 and passes back either the failing helper result or a new success.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50284 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50284; }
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

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreateOuToDeploymentRuleAssignmentTable");
            // The awaited helper result is tested only for ResultStatus.Error; a failure returns
            // early and the success line below is skipped.
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
