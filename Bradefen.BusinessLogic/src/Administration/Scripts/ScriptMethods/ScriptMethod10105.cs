using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10105 : IScriptMethod
{
    public int ScriptNumber => 10105;

    public Version ApplicationVersion => new(2, 0, 16, 9);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    /// <summary>
    /// Only this one trigger is touched, and the helper's Result is returned without inspection.
    /// </summary>
    public async Task<Result> ExecuteScript(DAOSession session) =>
        await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.Trigger, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "triRefreshReceiptCacheRechKopf");
}
