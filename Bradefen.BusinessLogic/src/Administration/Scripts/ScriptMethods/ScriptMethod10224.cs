/*
 * Hands the view name cvw_InvoiceHead, marked as ScriptSpecialObjects.View, to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists with SQLScriptCollection2 and script number
 * 10224. It returns whatever that single call yields, including an Error status.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10224 : IScriptMethod
{
    public int ScriptNumber => 10224;

    public Version ApplicationVersion => new(2, 0, 25, 10);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "cvw_InvoiceHead");
    }
}
