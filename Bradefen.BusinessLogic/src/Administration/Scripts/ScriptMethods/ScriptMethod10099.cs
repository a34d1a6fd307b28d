using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10099 : IScriptMethod
{
    public int ScriptNumber => 10099;

    public Version ApplicationVersion => new(2, 0, 16, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_BookKeepingReceipts");

        if (result.Status != ResultStatus.Success)
        {
            return result;
        }

        // Runs only after cvw_BookKeepingReceipts came back with Success; any other status was
        // already returned above.
        result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateIndividualBookingtextColumnsIfNotExists");

        if (result.Status != ResultStatus.Success)
        {
            return result;
        }

        // The last step's Result is returned as is, so its status decides the outcome of the whole
        // script.
        return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_AccountSearch");
    }
}
