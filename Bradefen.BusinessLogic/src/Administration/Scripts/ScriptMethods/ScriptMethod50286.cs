/*
 * Runs the Monitoring2 statement "CreateNewPackageToDeploymentRuleAssignmentTable" as script
 * 50286, next to script 50283, which uses the same key without "New".
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50286 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50286; }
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

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreateNewPackageToDeploymentRuleAssignmentTable");
            // If the helper reports Error, that result is returned unchanged and nothing further
            // runs in this method; otherwise the method reports success.
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
