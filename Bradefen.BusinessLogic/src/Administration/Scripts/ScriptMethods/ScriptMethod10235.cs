/*
 * Hands cvw_CustomerUnpaidInvoices, as ScriptSpecialObjects.View, to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists with SQLScriptCollection2 and script number
 * 10235. That single call's result is returned unchanged.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10235 : IScriptMethod
{
    public int ScriptNumber => 10235;

    public Version ApplicationVersion => new(2, 0, 26, 1);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "cvw_CustomerUnpaidInvoices");
    }
}
