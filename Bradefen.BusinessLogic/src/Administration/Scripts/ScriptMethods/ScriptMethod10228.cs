/*
 * Executes the statement named AddIsSelectedForPdfGenerationColumnToReceiptProjectLayoutsTable
 * from SQLScriptCollection2 under script number 10228. It returns that single call's result, Error
 * status included, straight to the caller.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10228 : IScriptMethod
{
    public int ScriptNumber => 10228;

    public Version ApplicationVersion => new(2, 0, 26, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "AddIsSelectedForPdfGenerationColumnToReceiptProjectLayoutsTable");
    }
}
