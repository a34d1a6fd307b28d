/*
 * Runs two statements from the second script collection in a fixed order under script 10145: first
 * the one keyed DropTableAssetManagementOSFeature, then CreateTableAssetManagementOSFeature.
 */
using System.Threading.Tasks;
using Bradefen.Interfaces.BL;
using Bradefen.DAO;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10145 : IScriptMethod
    {
        public int ScriptNumber => 10145;

        public System.Version ApplicationVersion => new System.Version(2,0,20,13);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var resultExecuteScriptStatement = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "DropTableAssetManagementOSFeature");
            // Stopping here on an error means the create statement never runs after a failed first
            // step.
            if (resultExecuteScriptStatement.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement;
            }

            // Runs only after the first statement returned a non-error status; an error from this
            // statement is returned directly.
            var resultExecuteScriptStatement2 = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "CreateTableAssetManagementOSFeature");
            if (resultExecuteScriptStatement2.Status == Interfaces.BL.ResultStatus.Error)
            {
                return resultExecuteScriptStatement2;
            }

            // The non-error results of both steps are not passed on.
            return Result.AsSuccess();
        }
    }
}
