/*
 * Script 50283 runs the Monitoring2 statement "CreatePackageToDeploymentRuleAssignmentTable", one
 * of the deployment rule table scripts numbered 50283 to 50287 that all declare version
 * 10.20.1.1808.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50283 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50283; }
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

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreatePackageToDeploymentRuleAssignmentTable");
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            // Reached for any status but Error; the helper's returned result is discarded here and
            // the caller receives a new success result instead.
            return Result.AsSuccess();
        }
    }
}
