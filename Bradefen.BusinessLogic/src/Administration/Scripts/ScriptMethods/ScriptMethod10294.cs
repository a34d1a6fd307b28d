/*
 * Runs script step 10294 as a single call to ScriptHelpers.CreateSpecialObjectAlterIfExists for
 * the view name ContractContingentBooked from SQLScriptCollection3, and returns the helper's
 * Result unchanged, so its status is the status of the whole step.
 */
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10294 : IScriptMethod
    {
        public System.Version ApplicationVersion => new(2,0,28,4);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public int ScriptNumber => 10294;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                SqlStatements.ScriptCollectionSource.SQLScriptCollection3, ScriptNumber, "ContractContingentBooked");
        }
    }
}
