/*
 * Hands cvw_BookKeepingAddresses and then cvw_BookKeepingReceipts to
 * CreateSpecialObjectAlterIfExists with the View kind and SQLScriptCollection2 under script number
 * 10213. It returns the first Error result it sees.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10213 : IScriptMethod
    {
        public int ScriptNumber => 10213;

        public System.Version ApplicationVersion => new System.Version(2, 0, 25, 2);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            var createViewResult1 = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_BookKeepingAddresses");
            // An Error here returns before cvw_BookKeepingReceipts is handed over, so the second
            // view is attempted only after the first succeeded.
            if (createViewResult1.Status == ResultStatus.Error)
            {
                return createViewResult1;
            }

            var createViewResult2 = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_BookKeepingReceipts");
            if (createViewResult2.Status == ResultStatus.Error)
            {
                return createViewResult2;
            }

            // Returns a new success Result rather than createViewResult2, once both views came
            // back without Error.
            return Result.AsSuccess();
        }
    }
}
