/*
 * Runs the single statement AddDeployableVersionEulaLogsTable for script 50009 from the
 * SQLScriptCollectionMonitoring1 collection. A result with status Error becomes the method's
 * result. Any other status is discarded and replaced by Result.AsSuccess().
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50009 : IScriptMethod
    {
        public int ScriptNumber => 50009;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Add missing table
            var checkResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddDeployableVersionEulaLogsTable");

            // checkResult holds the statement's outcome, and only ResultStatus.Error counts as
            // failure here.
            if (checkResult.Status == ResultStatus.Error)
            {
                return checkResult;
            }

            return Result.AsSuccess();
        }
    }
}
