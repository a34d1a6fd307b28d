/*
 * Script 50285 runs the "CreateNewDeploymentRulesTable" statement from the Monitoring2 collection;
 * script 50275 runs the separate key "CreateDeploymentRulesTable" from the same collection.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50285 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50285; }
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

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "CreateNewDeploymentRulesTable");
            // Returning the helper's result on Error keeps its details; every other status is
            // reported to the caller as a fresh success.
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            return Result.AsSuccess();
        }
    }
}
