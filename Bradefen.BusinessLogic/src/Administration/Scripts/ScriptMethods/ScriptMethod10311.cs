/*
 * Runs script step 10311 with one call to CreateSpecialObjectAlterIfExists for the view
 * cvw_Tickets from SQLScriptCollection3 under script number 10311, and the helper's Result,
 * whatever its status, is returned unchanged as the step's result.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10311 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,12);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10311;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "cvw_Tickets");
        }

    }
}
