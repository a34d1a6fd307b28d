/*
 * Runs script step 10296 with one call to ScriptHelpers.CreateSpecialObjectAlterIfExists, here
 * with the StoredProcedure kind rather than View, for the object name procKontingentRest from
 * SQLScriptCollection3 under script number 10296 and application version 2.0.28.4.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10296 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10296;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            //add SP
            // Whatever the helper returns, success or failure, is returned as is.
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.StoredProcedure,
                SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "procKontingentRest");
        }
    }
}
