using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10117 : IScriptMethod
{
    public int ScriptNumber => 10117;

    public Version ApplicationVersion => new(2, 0, 19, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_BookKeepingReceiptItems");

        // Only Error stops here; a non-success status that is not Error still lets the function
        // step run.
        if (viewResult.Status == ResultStatus.Error)
        {
            // Return result
            return viewResult;
        }

        // Passed as ScalarFunction, whereas scripts 10102 and 10104 pass
        // cfn_CalculateReceiptAmounts as TableFunction.
        var functionResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.ScalarFunction, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cfn_CalculateReceiptSpecialPosition");

        if (functionResult.Status == ResultStatus.Error)
        {
            // Return result
            return functionResult;
        }

        // Any non-Error, non-success status from either step is dropped here.
        return Result.AsSuccess();
    }
}
