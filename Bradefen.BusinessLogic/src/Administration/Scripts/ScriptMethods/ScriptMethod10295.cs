/*
 * Runs script step 10295 in two ordered parts: the script statement AccountActivities from
 * SQLScriptCollection3 runs first, then the view cvw_AccountActivitiesOverview is passed to
 * CreateSpecialObjectAlterIfExists.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10295 : IScriptMethod
    {

        public int ScriptNumber => 10295;

        public System.Version ApplicationVersion => new(2, 0, 28, 4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var addTableResult = await ScriptHelpers.ExecuteScriptStatement(session, SqlStatements.ScriptCollectionSource.SQLScriptCollection3,
                ScriptNumber, "AccountActivities");

            // An Error from the statement ends the step before the view is touched, so the view
            // call only runs after the statement reports a non-Error status.
            if (addTableResult.Status == ResultStatus.Error)
            {
                return addTableResult;
            }
            
            // The view call's Result is returned as is, so its status decides the step's outcome.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "cvw_AccountActivitiesOverview");
        }
    }
}
