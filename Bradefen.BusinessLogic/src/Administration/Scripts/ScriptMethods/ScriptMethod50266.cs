/*
 * Runs one named SQL statement, "MoveModulesFromInformationToConfiguration", from the Monitoring2
 * script collection as script 50266 and reports whether it failed.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50266 : IScriptMethod
    {
        public int ScriptNumber
        {
            get { return 50266; }
        }

        public Version ApplicationVersion
        {
            get { return new Version(10, 20, 0, 1809); }
        }

        public ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result result;

            result = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring2, ScriptNumber, "MoveModulesFromInformationToConfiguration");
            if (result.Status is ResultStatus.Error)
            {
                return result;
            }

            // Any status other than Error is replaced by a fresh success result, so the helper's
            // own result object is not passed back in that case.
            return Result.AsSuccess();
        }
    }
}
