/*
 * Runs script step 10298 as one call to ScriptHelpers.CreateSpecialObjectAlterIfExists for the
 * view cvw_AccountActivitiesOverview, the same view name step 10295 passes, here under script
 * number 10298 and application version 2.0.28.6.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMEthod10298 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,6);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10298;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            //add View
            // The helper's result is returned unchanged.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "cvw_AccountActivitiesOverview");
        }
    }
}
