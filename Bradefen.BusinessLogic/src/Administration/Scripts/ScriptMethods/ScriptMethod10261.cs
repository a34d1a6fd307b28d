/*
 * Reapplies cvw_AccountSearch and then cvw_AccountSearchAcc through the alter-if-exists helper
 * under script number 10261, the reverse of the order script 10257 uses.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10261 : IScriptMethod
{
    public int ScriptNumber => 10261;
    public System.Version ApplicationVersion => new(2, 0, 27, 3);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        var resultCvw = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_AccountSearch");

        // An Error on cvw_AccountSearch returns at once and cvw_AccountSearchAcc is left
        // untouched.
        if (resultCvw.Status == ResultStatus.Error)
        {
            return resultCvw;
        }

        // The second view's result, of any status, is this script's result.
        resultCvw = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_AccountSearchAcc");
        return resultCvw;
    }
}
